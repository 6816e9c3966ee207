/*
 * Creates the EquipmentReward extension of Reward once, in the static constructor, under field
 * number 102, and adds it to a registry on request.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class EquipmentRewards {
    #region Extension registration
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
      // A registry holding this extension lets field 102 of a Reward be parsed as an
      // EquipmentReward rather than left unknown.
      registry.Add(global::Sh.ServerInteraction.EquipmentReward.Ext);
    }
    #endregion
    #region Static variables
    internal static readonly object Descriptor;

    static EquipmentRewards() {
      // Descriptor stays null. Other classes read it only to make this static constructor run.
      Descriptor = null;
      global::Sh.ServerInteraction.EquipmentReward.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Reward, global::Sh.ServerInteraction.EquipmentReward>("Sh.ServerInteraction.EquipmentReward.ext", global::Sh.Settings.Reward.DefaultInstance, null, global::Sh.ServerInteraction.EquipmentReward.DefaultInstance, null, 102, pbd::FieldType.Message);
    }
    #endregion
  }
}

#endregion Designer generated code

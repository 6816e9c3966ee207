/*
 * Registers three message extensions of Reward: ResourcesReward at field 101, SpellReward at 115
 * and RuneReward at 117. The static constructor builds the descriptor for each one and stores it
 * in that type's Ext field. RewardTypes declares that constructor, so the first call to
 * RegisterAllExtensions or the first read of Descriptor runs it. The three Ext values are
 * therefore set before registry.Add sees them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class RewardTypes {
    #region Extension registration
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
      registry.Add(global::Sh.Settings.ResourcesReward.Ext);
      registry.Add(global::Sh.Settings.SpellReward.Ext);
      registry.Add(global::Sh.Settings.RuneReward.Ext);
    }
    #endregion
    #region Static variables
    /// <summary>
    /// Always null; RuneReward reads it only so that this class's static constructor runs.
    /// </summary>
    internal static readonly object Descriptor;

    static RewardTypes() {
      Descriptor = null;
      // The field number given here must match the ExtFieldNumber constant that the payload class
      // declares.
      global::Sh.Settings.ResourcesReward.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Reward, global::Sh.Settings.ResourcesReward>("Sh.Settings.ResourcesReward.ext", global::Sh.Settings.Reward.DefaultInstance, null, global::Sh.Settings.ResourcesReward.DefaultInstance, null, 101, pbd::FieldType.Message);
      global::Sh.Settings.SpellReward.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Reward, global::Sh.Settings.SpellReward>("Sh.Settings.SpellReward.ext", global::Sh.Settings.Reward.DefaultInstance, null, global::Sh.Settings.SpellReward.DefaultInstance, null, 115, pbd::FieldType.Message);
      global::Sh.Settings.RuneReward.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Reward, global::Sh.Settings.RuneReward>("Sh.Settings.RuneReward.ext", global::Sh.Settings.Reward.DefaultInstance, null, global::Sh.Settings.RuneReward.DefaultInstance, null, 117, pbd::FieldType.Message);
    }
    #endregion
  }
}

#endregion Designer generated code

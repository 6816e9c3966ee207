/*
 * Binds seven reward message types to the Reward message as extensions, and lets callers add all
 * of them to an ExtensionRegistry. The static constructor creates each Ext object with its field
 * number, and RegisterAllExtensions hands those same objects to the registry. Calling the static
 * method first runs the static constructor, so every Ext field is set before it is added. A
 * registry filled this way is what lets a parser recognise these fields on a Reward instead of
 * treating them as unknown.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class RewardExtensions {
    #region Extension registration
    /// <summary>
    /// Pass the registry that will later parse Reward messages. Registering afterwards does not
    /// change messages that were already parsed.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
      registry.Add(global::Sh.ServerInteraction.UnitReward.Ext);
      registry.Add(global::Sh.ServerInteraction.ChestReward.Ext);
      registry.Add(global::Sh.ServerInteraction.CraftPieceReward.Ext);
      registry.Add(global::Sh.ServerInteraction.EquipmentViewReward.Ext);
      registry.Add(global::Sh.ServerInteraction.GemstoneReward.Ext);
      registry.Add(global::Sh.ServerInteraction.CastleCustomizeReward.Ext);
      registry.Add(global::Sh.ServerInteraction.RandomVisualReward.Ext);
    }
    #endregion
    #region Static variables
    /// <summary>
    /// Always null. Reading it from another class is enough to run this class's static constructor.
    /// </summary>
    internal static readonly object Descriptor;

    static RewardExtensions() {
      Descriptor = null;
      // Each extension gets its full field name and Reward's default instance as the type it
      // extends. It also gets the reward type's default instance as the prototype for parsing, and
      // a message-typed field number. The numbers are 103, 105, 106, 112, 113, 114 and 119, and
      // they must stay unique on Reward.
      global::Sh.ServerInteraction.UnitReward.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Reward, global::Sh.ServerInteraction.UnitReward>("Sh.ServerInteraction.UnitReward.ext", global::Sh.Settings.Reward.DefaultInstance, null, global::Sh.ServerInteraction.UnitReward.DefaultInstance, null, 103, pbd::FieldType.Message);
      global::Sh.ServerInteraction.ChestReward.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Reward, global::Sh.ServerInteraction.ChestReward>("Sh.ServerInteraction.ChestReward.ext", global::Sh.Settings.Reward.DefaultInstance, null, global::Sh.ServerInteraction.ChestReward.DefaultInstance, null, 105, pbd::FieldType.Message);
      global::Sh.ServerInteraction.CraftPieceReward.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Reward, global::Sh.ServerInteraction.CraftPieceReward>("Sh.ServerInteraction.CraftPieceReward.ext", global::Sh.Settings.Reward.DefaultInstance, null, global::Sh.ServerInteraction.CraftPieceReward.DefaultInstance, null, 106, pbd::FieldType.Message);
      global::Sh.ServerInteraction.EquipmentViewReward.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Reward, global::Sh.ServerInteraction.EquipmentViewReward>("Sh.ServerInteraction.EquipmentViewReward.ext", global::Sh.Settings.Reward.DefaultInstance, null, global::Sh.ServerInteraction.EquipmentViewReward.DefaultInstance, null, 112, pbd::FieldType.Message);
      global::Sh.ServerInteraction.GemstoneReward.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Reward, global::Sh.ServerInteraction.GemstoneReward>("Sh.ServerInteraction.GemstoneReward.ext", global::Sh.Settings.Reward.DefaultInstance, null, global::Sh.ServerInteraction.GemstoneReward.DefaultInstance, null, 113, pbd::FieldType.Message);
      global::Sh.ServerInteraction.CastleCustomizeReward.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Reward, global::Sh.ServerInteraction.CastleCustomizeReward>("Sh.ServerInteraction.CastleCustomizeReward.ext", global::Sh.Settings.Reward.DefaultInstance, null, global::Sh.ServerInteraction.CastleCustomizeReward.DefaultInstance, null, 114, pbd::FieldType.Message);
      global::Sh.ServerInteraction.RandomVisualReward.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Reward, global::Sh.ServerInteraction.RandomVisualReward>("Sh.ServerInteraction.RandomVisualReward.ext", global::Sh.Settings.Reward.DefaultInstance, null, global::Sh.ServerInteraction.RandomVisualReward.DefaultInstance, null, 119, pbd::FieldType.Message);
    }
    #endregion
  }
}

#endregion Designer generated code

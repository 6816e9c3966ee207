/*
 * Static holder that creates the OverrideBattleTimeModifier extension of BattleModifier at field
 * 101 and lets callers add it to an ExtensionRegistry before parsing.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class BattleModifiers {
    #region Extension registration
    /// <summary>
    /// Without this registration, field 101 of a parsed BattleModifier has no registry entry and is
    /// handled as an unknown field.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
      registry.Add(global::Sh.Settings.OverrideBattleTimeModifier.Ext);
    }
    #endregion
    #region Static variables
    /// <summary>
    /// Always null; other types touch it only to force this class's static constructor to run.
    /// </summary>
    internal static readonly object Descriptor;

    static BattleModifiers() {
      Descriptor = null;
      // Assigned here rather than in OverrideBattleTimeModifier, so that type's Ext stays null
      // until this static constructor has run.
      global::Sh.Settings.OverrideBattleTimeModifier.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.BattleModifier, global::Sh.Settings.OverrideBattleTimeModifier>("Sh.Settings.OverrideBattleTimeModifier.ext", global::Sh.Settings.BattleModifier.DefaultInstance, null, global::Sh.Settings.OverrideBattleTimeModifier.DefaultInstance, null, 101, pbd::FieldType.Message);
    }
    #endregion
  }
}

#endregion Designer generated code

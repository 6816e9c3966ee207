/*
 * Registers the ChangeUnitStatsAction extension of UseAction as a message-typed extension with
 * field number 100.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class Item {
    #region Extension registration
    /// <summary>
    /// Calling this static method runs the static constructor first, so Ext is already assigned
    /// when it is added to the registry.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
      registry.Add(global::Sh.Settings.ChangeUnitStatsAction.Ext);
    }
    #endregion
    #region Static variables
    internal static readonly object Descriptor;

    static Item() {
      Descriptor = null;
      // The extension is built with UseAction's and ChangeUnitStatsAction's default instances as
      // prototypes.
      global::Sh.Settings.ChangeUnitStatsAction.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.UseAction, global::Sh.Settings.ChangeUnitStatsAction>("Sh.Settings.ChangeUnitStatsAction.ext", global::Sh.Settings.UseAction.DefaultInstance, null, global::Sh.Settings.ChangeUnitStatsAction.DefaultInstance, null, 100, pbd::FieldType.Message);
    }
    #endregion
  }
}

#endregion Designer generated code

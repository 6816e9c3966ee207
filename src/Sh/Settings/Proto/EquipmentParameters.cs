/*
 * Declares four message extensions of ParameterEntry, at field numbers 101 to 104, and adds them
 * to a protobuf ExtensionRegistry. The static constructor builds each extension object and stores
 * it in the Ext field of its message type. RegisterAllExtensions then hands those same objects to
 * the registry. A call to RegisterAllExtensions is a static member access, so the constructor has
 * already set every Ext field before the first Add reads one.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace Sh.Settings.Proto {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class EquipmentParameters {
    #region Extension registration
    /// <summary>
    /// Pass the registry that will parse ParameterEntry data; without these entries, fields 101 to
    /// 104 are not read as their typed messages.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
      registry.Add(global::Sh.Settings.StatParameterEntry.Ext);
      registry.Add(global::Sh.Settings.AbilityParameterEntry.Ext);
      registry.Add(global::Sh.Settings.DamageParameterEntry.Ext);
      registry.Add(global::Sh.Settings.TimeReductionParameterEntry.Ext);
    }
    #endregion
    #region Static variables
    internal static readonly object Descriptor;

    static EquipmentParameters() {
      Descriptor = null;
      // Arguments in order: the full extension name, ParameterEntry's default instance as the
      // containing type, a null default value, StatParameterEntry's default instance as the
      // message prototype, a null enum map, field number 101 and the message field type.
      global::Sh.Settings.StatParameterEntry.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.ParameterEntry, global::Sh.Settings.StatParameterEntry>("Sh.Settings.StatParameterEntry.ext", global::Sh.Settings.ParameterEntry.DefaultInstance, null, global::Sh.Settings.StatParameterEntry.DefaultInstance, null, 101, pbd::FieldType.Message);
      global::Sh.Settings.AbilityParameterEntry.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.ParameterEntry, global::Sh.Settings.AbilityParameterEntry>("Sh.Settings.AbilityParameterEntry.ext", global::Sh.Settings.ParameterEntry.DefaultInstance, null, global::Sh.Settings.AbilityParameterEntry.DefaultInstance, null, 102, pbd::FieldType.Message);
      global::Sh.Settings.DamageParameterEntry.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.ParameterEntry, global::Sh.Settings.DamageParameterEntry>("Sh.Settings.DamageParameterEntry.ext", global::Sh.Settings.ParameterEntry.DefaultInstance, null, global::Sh.Settings.DamageParameterEntry.DefaultInstance, null, 103, pbd::FieldType.Message);
      global::Sh.Settings.TimeReductionParameterEntry.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.ParameterEntry, global::Sh.Settings.TimeReductionParameterEntry>("Sh.Settings.TimeReductionParameterEntry.ext", global::Sh.Settings.ParameterEntry.DefaultInstance, null, global::Sh.Settings.TimeReductionParameterEntry.DefaultInstance, null, 104, pbd::FieldType.Message);
    }
    #endregion
  }
}

#endregion Designer generated code

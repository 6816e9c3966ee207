/*
 * Creates three protocol buffer extensions and registers them. ChainProjectileAbility and
 * SubabilityCustomApplyAbility extend Ability messages, and ChainProjectileAbilityEntry extends
 * AbilityEntry messages. The static constructor assigns each class's Ext field, and
 * RegisterAllExtensions adds them to a registry that can then be passed to the stream constructors
 * as extensionRegistry.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace Sh.Settings.Proto {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class AbilitiesMore {
    #region Extension registration
    /// <summary>
    /// Calling this static method runs the static constructor first, so the Ext fields are assigned
    /// before registry.Add reads them.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
      registry.Add(global::Sh.Settings.ChainProjectileAbility.Ext);
      registry.Add(global::Sh.Settings.ChainProjectileAbilityEntry.Ext);
      registry.Add(global::Sh.Settings.SubabilityCustomApplyAbility.Ext);
    }
    #endregion
    #region Static variables
    internal static readonly object Descriptor;

    static AbilitiesMore() {
      Descriptor = null;
      // Field number 110 appears twice but on different extended types, Ability here and
      // AbilityEntry on the next line, so the two do not clash; the two Ability extensions use 110
      // and 111.
      global::Sh.Settings.ChainProjectileAbility.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Ability, global::Sh.Settings.ChainProjectileAbility>("Sh.Settings.ChainProjectileAbility.ext", global::Sh.Settings.Ability.DefaultInstance, null, global::Sh.Settings.ChainProjectileAbility.DefaultInstance, null, 110, pbd::FieldType.Message);
      global::Sh.Settings.ChainProjectileAbilityEntry.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.AbilityEntry, global::Sh.Settings.ChainProjectileAbilityEntry>("Sh.Settings.ChainProjectileAbilityEntry.ext", global::Sh.Settings.AbilityEntry.DefaultInstance, null, global::Sh.Settings.ChainProjectileAbilityEntry.DefaultInstance, null, 110, pbd::FieldType.Message);
      global::Sh.Settings.SubabilityCustomApplyAbility.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Ability, global::Sh.Settings.SubabilityCustomApplyAbility>("Sh.Settings.SubabilityCustomApplyAbility.ext", global::Sh.Settings.Ability.DefaultInstance, null, global::Sh.Settings.SubabilityCustomApplyAbility.DefaultInstance, null, 111, pbd::FieldType.Message);
    }
    #endregion
  }
}

#endregion Designer generated code

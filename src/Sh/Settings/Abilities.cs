#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class Abilities {
    #region Extension registration
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
      registry.Add(global::Sh.Settings.DefaultAttackAbility.Ext);
      registry.Add(global::Sh.Settings.BuffAbility.Ext);
      registry.Add(global::Sh.Settings.DefaultAttackAbilityEntry.Ext);
      registry.Add(global::Sh.Settings.ChangeHealthAbilityEntry.Ext);
      registry.Add(global::Sh.Settings.BuffAbilityEntry.Ext);
      registry.Add(global::Sh.Settings.ReviveAbilityEntry.Ext);
      registry.Add(global::Sh.Settings.DisableAbilityEntry.Ext);
      registry.Add(global::Sh.Settings.SummonAbilityEntry.Ext);
      registry.Add(global::Sh.Settings.ShieldAbilityEntry.Ext);
    }
    #endregion
    #region Static variables
    internal static readonly object Descriptor;

    static Abilities() {
      Descriptor = null;
      global::Sh.Settings.DefaultAttackAbility.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Ability, global::Sh.Settings.DefaultAttackAbility>("Sh.Settings.DefaultAttackAbility.ext", global::Sh.Settings.Ability.DefaultInstance, null, global::Sh.Settings.DefaultAttackAbility.DefaultInstance, null, 101, pbd::FieldType.Message);
      global::Sh.Settings.BuffAbility.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Ability, global::Sh.Settings.BuffAbility>("Sh.Settings.BuffAbility.ext", global::Sh.Settings.Ability.DefaultInstance, null, global::Sh.Settings.BuffAbility.DefaultInstance, null, 103, pbd::FieldType.Message);
      global::Sh.Settings.DefaultAttackAbilityEntry.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.AbilityEntry, global::Sh.Settings.DefaultAttackAbilityEntry>("Sh.Settings.DefaultAttackAbilityEntry.ext", global::Sh.Settings.AbilityEntry.DefaultInstance, null, global::Sh.Settings.DefaultAttackAbilityEntry.DefaultInstance, null, 101, pbd::FieldType.Message);
      global::Sh.Settings.ChangeHealthAbilityEntry.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.AbilityEntry, global::Sh.Settings.ChangeHealthAbilityEntry>("Sh.Settings.ChangeHealthAbilityEntry.ext", global::Sh.Settings.AbilityEntry.DefaultInstance, null, global::Sh.Settings.ChangeHealthAbilityEntry.DefaultInstance, null, 102, pbd::FieldType.Message);
      global::Sh.Settings.BuffAbilityEntry.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.AbilityEntry, global::Sh.Settings.BuffAbilityEntry>("Sh.Settings.BuffAbilityEntry.ext", global::Sh.Settings.AbilityEntry.DefaultInstance, null, global::Sh.Settings.BuffAbilityEntry.DefaultInstance, null, 103, pbd::FieldType.Message);
      global::Sh.Settings.ReviveAbilityEntry.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.AbilityEntry, global::Sh.Settings.ReviveAbilityEntry>("Sh.Settings.ReviveAbilityEntry.ext", global::Sh.Settings.AbilityEntry.DefaultInstance, null, global::Sh.Settings.ReviveAbilityEntry.DefaultInstance, null, 104, pbd::FieldType.Message);
      global::Sh.Settings.DisableAbilityEntry.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.AbilityEntry, global::Sh.Settings.DisableAbilityEntry>("Sh.Settings.DisableAbilityEntry.ext", global::Sh.Settings.AbilityEntry.DefaultInstance, null, global::Sh.Settings.DisableAbilityEntry.DefaultInstance, null, 105, pbd::FieldType.Message);
      global::Sh.Settings.SummonAbilityEntry.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.AbilityEntry, global::Sh.Settings.SummonAbilityEntry>("Sh.Settings.SummonAbilityEntry.ext", global::Sh.Settings.AbilityEntry.DefaultInstance, null, global::Sh.Settings.SummonAbilityEntry.DefaultInstance, null, 106, pbd::FieldType.Message);
      global::Sh.Settings.ShieldAbilityEntry.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.AbilityEntry, global::Sh.Settings.ShieldAbilityEntry>("Sh.Settings.ShieldAbilityEntry.ext", global::Sh.Settings.AbilityEntry.DefaultInstance, null, global::Sh.Settings.ShieldAbilityEntry.DefaultInstance, null, 107, pbd::FieldType.Message);
    }
    #endregion
  }
}

#endregion Designer generated code

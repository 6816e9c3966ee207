/*
 * Builds and registers the protobuf extension handles that let Sh.Settings.Ability and
 * Sh.Settings.AbilityEntry messages carry one typed payload per ability kind. The static
 * constructor creates every Ext handle from three parts: the extended type's default instance, the
 * payload message's default instance and a field number. RegisterAllExtensions then adds all 24
 * handles to a caller's ExtensionRegistry. RegisterAllExtensions is a static member of this class,
 * so calling it runs the static constructor first, and none of the handles it reads can still be
 * null. Extension fields are recognised only through the registry passed into the parsing
 * constructors, so the registry must be filled before parsing.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class Abilities {
    #region Extension registration
    /// <summary>
    /// The order of the Add calls has no effect. Pairs such as DefaultAttackAbility and
    /// DefaultAttackAbilityEntry share field number 101 but extend different messages, so registry
    /// lookups keyed on extended type and number do not collide.
    /// </summary>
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
      registry.Add(global::Sh.Settings.ChangeHealthAbility.Ext);
      registry.Add(global::Sh.Settings.ReviveAbility.Ext);
      registry.Add(global::Sh.Settings.DisableAbility.Ext);
      registry.Add(global::Sh.Settings.SummonAbility.Ext);
      registry.Add(global::Sh.Settings.ShieldAbility.Ext);
      registry.Add(global::Sh.Settings.TeleportAbility.Ext);
      registry.Add(global::Sh.Settings.TeleportAbilityEntry.Ext);
      registry.Add(global::Sh.Settings.ChangeAttackTargetAbility.Ext);
      registry.Add(global::Sh.Settings.ChangeAttackTargetAbilityEntry.Ext);
      registry.Add(global::Sh.Settings.SilenceAbility.Ext);
      registry.Add(global::Sh.Settings.SilenceAbilityEntry.Ext);
      registry.Add(global::Sh.Settings.InvertUnitSideAbility.Ext);
      registry.Add(global::Sh.Settings.InvertUnitSideAbilityEntry.Ext);
      registry.Add(global::Sh.Settings.RefundSpellAbilityEntry.Ext);
      // A handle created in the static constructor but not added here is not recognised when
      // parsing with this registry, and its payload is handled as an unknown field.
      registry.Add(global::Sh.Settings.SubabilityCustomApplyAbilityEntry.Ext);
    }
    #endregion
    #region Static variables
    /// <summary>
    /// Set to null in the static constructor; reading it from another class triggers that
    /// constructor.
    /// </summary>
    internal static readonly object Descriptor;

    static Abilities() {
      Descriptor = null;
      // Arguments, in order: the extension's full name, the extended message's default instance,
      // two nulls, the payload's default instance used as the prototype when parsing it, the field
      // number, and the Message field type.
      global::Sh.Settings.DefaultAttackAbility.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Ability, global::Sh.Settings.DefaultAttackAbility>("Sh.Settings.DefaultAttackAbility.ext", global::Sh.Settings.Ability.DefaultInstance, null, global::Sh.Settings.DefaultAttackAbility.DefaultInstance, null, 101, pbd::FieldType.Message);
      global::Sh.Settings.BuffAbility.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Ability, global::Sh.Settings.BuffAbility>("Sh.Settings.BuffAbility.ext", global::Sh.Settings.Ability.DefaultInstance, null, global::Sh.Settings.BuffAbility.DefaultInstance, null, 103, pbd::FieldType.Message);
      // AbilityEntry extensions reuse the numbers of their Ability counterparts, 101 here as
      // above; a number needs to be unique only within one extended type.
      global::Sh.Settings.DefaultAttackAbilityEntry.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.AbilityEntry, global::Sh.Settings.DefaultAttackAbilityEntry>("Sh.Settings.DefaultAttackAbilityEntry.ext", global::Sh.Settings.AbilityEntry.DefaultInstance, null, global::Sh.Settings.DefaultAttackAbilityEntry.DefaultInstance, null, 101, pbd::FieldType.Message);
      global::Sh.Settings.ChangeHealthAbilityEntry.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.AbilityEntry, global::Sh.Settings.ChangeHealthAbilityEntry>("Sh.Settings.ChangeHealthAbilityEntry.ext", global::Sh.Settings.AbilityEntry.DefaultInstance, null, global::Sh.Settings.ChangeHealthAbilityEntry.DefaultInstance, null, 102, pbd::FieldType.Message);
      global::Sh.Settings.BuffAbilityEntry.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.AbilityEntry, global::Sh.Settings.BuffAbilityEntry>("Sh.Settings.BuffAbilityEntry.ext", global::Sh.Settings.AbilityEntry.DefaultInstance, null, global::Sh.Settings.BuffAbilityEntry.DefaultInstance, null, 103, pbd::FieldType.Message);
      global::Sh.Settings.ReviveAbilityEntry.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.AbilityEntry, global::Sh.Settings.ReviveAbilityEntry>("Sh.Settings.ReviveAbilityEntry.ext", global::Sh.Settings.AbilityEntry.DefaultInstance, null, global::Sh.Settings.ReviveAbilityEntry.DefaultInstance, null, 104, pbd::FieldType.Message);
      global::Sh.Settings.DisableAbilityEntry.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.AbilityEntry, global::Sh.Settings.DisableAbilityEntry>("Sh.Settings.DisableAbilityEntry.ext", global::Sh.Settings.AbilityEntry.DefaultInstance, null, global::Sh.Settings.DisableAbilityEntry.DefaultInstance, null, 105, pbd::FieldType.Message);
      global::Sh.Settings.SummonAbilityEntry.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.AbilityEntry, global::Sh.Settings.SummonAbilityEntry>("Sh.Settings.SummonAbilityEntry.ext", global::Sh.Settings.AbilityEntry.DefaultInstance, null, global::Sh.Settings.SummonAbilityEntry.DefaultInstance, null, 106, pbd::FieldType.Message);
      global::Sh.Settings.ShieldAbilityEntry.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.AbilityEntry, global::Sh.Settings.ShieldAbilityEntry>("Sh.Settings.ShieldAbilityEntry.ext", global::Sh.Settings.AbilityEntry.DefaultInstance, null, global::Sh.Settings.ShieldAbilityEntry.DefaultInstance, null, 107, pbd::FieldType.Message);
      // ChangeHealth fills 102 on both types, between DefaultAttack 101 and Buff 103. These
      // assignments run in a different order from the registrations without effect, because all of
      // them finish before RegisterAllExtensions reads any handle.
      global::Sh.Settings.ChangeHealthAbility.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Ability, global::Sh.Settings.ChangeHealthAbility>("Sh.Settings.ChangeHealthAbility.ext", global::Sh.Settings.Ability.DefaultInstance, null, global::Sh.Settings.ChangeHealthAbility.DefaultInstance, null, 102, pbd::FieldType.Message);
      global::Sh.Settings.ReviveAbility.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Ability, global::Sh.Settings.ReviveAbility>("Sh.Settings.ReviveAbility.ext", global::Sh.Settings.Ability.DefaultInstance, null, global::Sh.Settings.ReviveAbility.DefaultInstance, null, 104, pbd::FieldType.Message);
      global::Sh.Settings.DisableAbility.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Ability, global::Sh.Settings.DisableAbility>("Sh.Settings.DisableAbility.ext", global::Sh.Settings.Ability.DefaultInstance, null, global::Sh.Settings.DisableAbility.DefaultInstance, null, 105, pbd::FieldType.Message);
      global::Sh.Settings.SummonAbility.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Ability, global::Sh.Settings.SummonAbility>("Sh.Settings.SummonAbility.ext", global::Sh.Settings.Ability.DefaultInstance, null, global::Sh.Settings.SummonAbility.DefaultInstance, null, 106, pbd::FieldType.Message);
      global::Sh.Settings.ShieldAbility.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Ability, global::Sh.Settings.ShieldAbility>("Sh.Settings.ShieldAbility.ext", global::Sh.Settings.Ability.DefaultInstance, null, global::Sh.Settings.ShieldAbility.DefaultInstance, null, 107, pbd::FieldType.Message);
      global::Sh.Settings.TeleportAbility.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Ability, global::Sh.Settings.TeleportAbility>("Sh.Settings.TeleportAbility.ext", global::Sh.Settings.Ability.DefaultInstance, null, global::Sh.Settings.TeleportAbility.DefaultInstance, null, 108, pbd::FieldType.Message);
      // Teleport takes 108 on both extended types, after Shield at 107.
      global::Sh.Settings.TeleportAbilityEntry.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.AbilityEntry, global::Sh.Settings.TeleportAbilityEntry>("Sh.Settings.TeleportAbilityEntry.ext", global::Sh.Settings.AbilityEntry.DefaultInstance, null, global::Sh.Settings.TeleportAbilityEntry.DefaultInstance, null, 108, pbd::FieldType.Message);
      global::Sh.Settings.ChangeAttackTargetAbility.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Ability, global::Sh.Settings.ChangeAttackTargetAbility>("Sh.Settings.ChangeAttackTargetAbility.ext", global::Sh.Settings.Ability.DefaultInstance, null, global::Sh.Settings.ChangeAttackTargetAbility.DefaultInstance, null, 109, pbd::FieldType.Message);
      global::Sh.Settings.ChangeAttackTargetAbilityEntry.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.AbilityEntry, global::Sh.Settings.ChangeAttackTargetAbilityEntry>("Sh.Settings.ChangeAttackTargetAbilityEntry.ext", global::Sh.Settings.AbilityEntry.DefaultInstance, null, global::Sh.Settings.ChangeAttackTargetAbilityEntry.DefaultInstance, null, 109, pbd::FieldType.Message);
      // Silence uses 112 on both types; on Ability this class assigns nothing to 110 or 111.
      global::Sh.Settings.SilenceAbility.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Ability, global::Sh.Settings.SilenceAbility>("Sh.Settings.SilenceAbility.ext", global::Sh.Settings.Ability.DefaultInstance, null, global::Sh.Settings.SilenceAbility.DefaultInstance, null, 112, pbd::FieldType.Message);
      global::Sh.Settings.SilenceAbilityEntry.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.AbilityEntry, global::Sh.Settings.SilenceAbilityEntry>("Sh.Settings.SilenceAbilityEntry.ext", global::Sh.Settings.AbilityEntry.DefaultInstance, null, global::Sh.Settings.SilenceAbilityEntry.DefaultInstance, null, 112, pbd::FieldType.Message);
      // InvertUnitSide takes 113 on both types, the highest number shared by a pair.
      global::Sh.Settings.InvertUnitSideAbility.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Ability, global::Sh.Settings.InvertUnitSideAbility>("Sh.Settings.InvertUnitSideAbility.ext", global::Sh.Settings.Ability.DefaultInstance, null, global::Sh.Settings.InvertUnitSideAbility.DefaultInstance, null, 113, pbd::FieldType.Message);
      global::Sh.Settings.InvertUnitSideAbilityEntry.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.AbilityEntry, global::Sh.Settings.InvertUnitSideAbilityEntry>("Sh.Settings.InvertUnitSideAbilityEntry.ext", global::Sh.Settings.AbilityEntry.DefaultInstance, null, global::Sh.Settings.InvertUnitSideAbilityEntry.DefaultInstance, null, 113, pbd::FieldType.Message);
      // RefundSpellAbilityEntry takes 111 on AbilityEntry with no Ability counterpart in this
      // class.
      global::Sh.Settings.RefundSpellAbilityEntry.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.AbilityEntry, global::Sh.Settings.RefundSpellAbilityEntry>("Sh.Settings.RefundSpellAbilityEntry.ext", global::Sh.Settings.AbilityEntry.DefaultInstance, null, global::Sh.Settings.RefundSpellAbilityEntry.DefaultInstance, null, 111, pbd::FieldType.Message);
      // Takes 117, the highest number here, again only on AbilityEntry. A new extension needs a
      // number unused on its extended type, and it must also be added to RegisterAllExtensions.
      global::Sh.Settings.SubabilityCustomApplyAbilityEntry.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.AbilityEntry, global::Sh.Settings.SubabilityCustomApplyAbilityEntry>("Sh.Settings.SubabilityCustomApplyAbilityEntry.ext", global::Sh.Settings.AbilityEntry.DefaultInstance, null, global::Sh.Settings.SubabilityCustomApplyAbilityEntry.DefaultInstance, null, 117, pbd::FieldType.Message);
    }
    #endregion
  }
}

#endregion Designer generated code

#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace Sh.Settings.Proto {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class Restriction {
    #region Extension registration
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
      registry.Add(global::Sh.Settings.UnitStatRestriction.Ext);
      registry.Add(global::Sh.Settings.UnitAgeRestriction.Ext);
      registry.Add(global::Sh.Settings.LastLoginTimeRestriction.Ext);
      registry.Add(global::Sh.Settings.LastPaymentTimeRestriction.Ext);
      registry.Add(global::Sh.Settings.ActiveOfferRestriction.Ext);
      registry.Add(global::Sh.Settings.BoughtDiamondsPerPeriodRestriction.Ext);
      registry.Add(global::Sh.Settings.SettlersCountRestriction.Ext);
      registry.Add(global::Sh.Settings.BlockPlayersRestriction.Ext);
      registry.Add(global::Sh.Settings.ConfiguredValueRestriction.Ext);
      registry.Add(global::Sh.Settings.OfferActionationCountRestriction.Ext);
      registry.Add(global::Sh.Settings.ClientVersionRestriction.Ext);
      registry.Add(global::Sh.Settings.PortalActiveRestriction.Ext);
      registry.Add(global::Sh.Settings.SoulModifierRestriction.Ext);
    }
    #endregion
    #region Static variables
    internal static readonly object Descriptor;

    static Restriction() {
      Descriptor = null;
      global::Sh.Settings.UnitStatRestriction.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Restriction, global::Sh.Settings.UnitStatRestriction>("Sh.Settings.UnitStatRestriction.ext", global::Sh.Settings.Restriction.DefaultInstance, null, global::Sh.Settings.UnitStatRestriction.DefaultInstance, null, 101, pbd::FieldType.Message);
      global::Sh.Settings.UnitAgeRestriction.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Restriction, global::Sh.Settings.UnitAgeRestriction>("sh.settings.unitagerestriction.ext", global::Sh.Settings.Restriction.DefaultInstance, null, global::Sh.Settings.UnitAgeRestriction.DefaultInstance, null, 102, pbd::FieldType.Message);
      global::Sh.Settings.LastLoginTimeRestriction.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Restriction, global::Sh.Settings.LastLoginTimeRestriction>("sh.settings.lastlogintimerestriction.ext", global::Sh.Settings.Restriction.DefaultInstance, null, global::Sh.Settings.LastLoginTimeRestriction.DefaultInstance, null, 112, pbd::FieldType.Message);
      global::Sh.Settings.LastPaymentTimeRestriction.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Restriction, global::Sh.Settings.LastPaymentTimeRestriction>("sh.settings.lastpaymenttimerestriction.ext", global::Sh.Settings.Restriction.DefaultInstance, null, global::Sh.Settings.LastPaymentTimeRestriction.DefaultInstance, null, 114, pbd::FieldType.Message);
      global::Sh.Settings.ActiveOfferRestriction.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Restriction, global::Sh.Settings.ActiveOfferRestriction>("sh.settings.activeofferrestriction.ext", global::Sh.Settings.Restriction.DefaultInstance, null, global::Sh.Settings.ActiveOfferRestriction.DefaultInstance, null, 121, pbd::FieldType.Message);
      global::Sh.Settings.BoughtDiamondsPerPeriodRestriction.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Restriction, global::Sh.Settings.BoughtDiamondsPerPeriodRestriction>("sh.settings.boughtdiamondsperperiodrestriction.ext", global::Sh.Settings.Restriction.DefaultInstance, null, global::Sh.Settings.BoughtDiamondsPerPeriodRestriction.DefaultInstance, null, 122, pbd::FieldType.Message);
      global::Sh.Settings.SettlersCountRestriction.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Restriction, global::Sh.Settings.SettlersCountRestriction>("sh.settings.settlerscountrestriction.ext", global::Sh.Settings.Restriction.DefaultInstance, null, global::Sh.Settings.SettlersCountRestriction.DefaultInstance, null, 123, pbd::FieldType.Message);
      global::Sh.Settings.BlockPlayersRestriction.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Restriction, global::Sh.Settings.BlockPlayersRestriction>("sh.settings.blockplayersrestriction.ext", global::Sh.Settings.Restriction.DefaultInstance, null, global::Sh.Settings.BlockPlayersRestriction.DefaultInstance, null, 124, pbd::FieldType.Message);
      global::Sh.Settings.ConfiguredValueRestriction.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Restriction, global::Sh.Settings.ConfiguredValueRestriction>("sh.settings.configuredvaluerestriction.ext", global::Sh.Settings.Restriction.DefaultInstance, null, global::Sh.Settings.ConfiguredValueRestriction.DefaultInstance, null, 125, pbd::FieldType.Message);
      global::Sh.Settings.OfferActionationCountRestriction.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Restriction, global::Sh.Settings.OfferActionationCountRestriction>("sh.settings.offeractionationcountrestriction.ext", global::Sh.Settings.Restriction.DefaultInstance, null, global::Sh.Settings.OfferActionationCountRestriction.DefaultInstance, null, 126, pbd::FieldType.Message);
      global::Sh.Settings.ClientVersionRestriction.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Restriction, global::Sh.Settings.ClientVersionRestriction>("sh.settings.clientversionrestriction.ext", global::Sh.Settings.Restriction.DefaultInstance, null, global::Sh.Settings.ClientVersionRestriction.DefaultInstance, null, 127, pbd::FieldType.Message);
      global::Sh.Settings.PortalActiveRestriction.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Restriction, global::Sh.Settings.PortalActiveRestriction>("sh.settings.portalactiverestriction.ext", global::Sh.Settings.Restriction.DefaultInstance, null, global::Sh.Settings.PortalActiveRestriction.DefaultInstance, null, 128, pbd::FieldType.Message);
      global::Sh.Settings.SoulModifierRestriction.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Restriction, global::Sh.Settings.SoulModifierRestriction>("sh.settings.soulmodifierrestriction.ext", global::Sh.Settings.Restriction.DefaultInstance, null, global::Sh.Settings.SoulModifierRestriction.DefaultInstance, null, 129, pbd::FieldType.Message);
    }
    #endregion
  }
}

#endregion Designer generated code

/*
 * Declares thirteen message extensions of Restriction and registers them with a protobuf
 * ExtensionRegistry. The static constructor builds a GeneratedExtensionLite for each restriction
 * type and stores it in that type's Ext field. RegisterAllExtensions passes the same objects to
 * the registry. Calling RegisterAllExtensions is a static member access, so the constructor always
 * finishes before the first Add reads an Ext field. The field numbers are 101, 102, 112, 114 and
 * 121 through 129.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace Sh.Settings.Proto {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class Restriction {
    #region Extension registration
    /// <summary>
    /// The registry keys each extension by containing type and field number, so the order of these
    /// Add calls doesn't matter; what matters is that all thirteen are added before Restriction
    /// data is parsed.
    /// </summary>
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
      // Descriptor is always null here, and readonly keeps it from being reassigned after this
      // constructor.
      Descriptor = null;
      // Sh.Settings.Restriction is written fully qualified because, inside Sh.Settings.Proto, the
      // short name Restriction would resolve to this static class. The arguments are the full
      // name, the containing default instance, a null default, the message prototype, a null enum
      // map, field number 101 and the message field type.
      global::Sh.Settings.UnitStatRestriction.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Restriction, global::Sh.Settings.UnitStatRestriction>("Sh.Settings.UnitStatRestriction.ext", global::Sh.Settings.Restriction.DefaultInstance, null, global::Sh.Settings.UnitStatRestriction.DefaultInstance, null, 101, pbd::FieldType.Message);
      global::Sh.Settings.UnitAgeRestriction.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Restriction, global::Sh.Settings.UnitAgeRestriction>("Sh.Settings.UnitAgeRestriction.ext", global::Sh.Settings.Restriction.DefaultInstance, null, global::Sh.Settings.UnitAgeRestriction.DefaultInstance, null, 102, pbd::FieldType.Message);
      // Numbering jumps from 102 to 112 and then to 114, so a new Restriction extension must avoid
      // 101, 102, 112, 114 and 121 to 129.
      global::Sh.Settings.LastLoginTimeRestriction.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Restriction, global::Sh.Settings.LastLoginTimeRestriction>("Sh.Settings.LastLoginTimeRestriction.ext", global::Sh.Settings.Restriction.DefaultInstance, null, global::Sh.Settings.LastLoginTimeRestriction.DefaultInstance, null, 112, pbd::FieldType.Message);
      global::Sh.Settings.LastPaymentTimeRestriction.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Restriction, global::Sh.Settings.LastPaymentTimeRestriction>("Sh.Settings.LastPaymentTimeRestriction.ext", global::Sh.Settings.Restriction.DefaultInstance, null, global::Sh.Settings.LastPaymentTimeRestriction.DefaultInstance, null, 114, pbd::FieldType.Message);
      // From here on, the numbers run consecutively: 121 for ActiveOfferRestriction up to 129 for
      // SoulModifierRestriction.
      global::Sh.Settings.ActiveOfferRestriction.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Restriction, global::Sh.Settings.ActiveOfferRestriction>("Sh.Settings.ActiveOfferRestriction.ext", global::Sh.Settings.Restriction.DefaultInstance, null, global::Sh.Settings.ActiveOfferRestriction.DefaultInstance, null, 121, pbd::FieldType.Message);
      global::Sh.Settings.BoughtDiamondsPerPeriodRestriction.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Restriction, global::Sh.Settings.BoughtDiamondsPerPeriodRestriction>("Sh.Settings.BoughtDiamondsPerPeriodRestriction.ext", global::Sh.Settings.Restriction.DefaultInstance, null, global::Sh.Settings.BoughtDiamondsPerPeriodRestriction.DefaultInstance, null, 122, pbd::FieldType.Message);
      global::Sh.Settings.SettlersCountRestriction.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Restriction, global::Sh.Settings.SettlersCountRestriction>("Sh.Settings.SettlersCountRestriction.ext", global::Sh.Settings.Restriction.DefaultInstance, null, global::Sh.Settings.SettlersCountRestriction.DefaultInstance, null, 123, pbd::FieldType.Message);
      global::Sh.Settings.BlockPlayersRestriction.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Restriction, global::Sh.Settings.BlockPlayersRestriction>("Sh.Settings.BlockPlayersRestriction.ext", global::Sh.Settings.Restriction.DefaultInstance, null, global::Sh.Settings.BlockPlayersRestriction.DefaultInstance, null, 124, pbd::FieldType.Message);
      global::Sh.Settings.ConfiguredValueRestriction.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Restriction, global::Sh.Settings.ConfiguredValueRestriction>("Sh.Settings.ConfiguredValueRestriction.ext", global::Sh.Settings.Restriction.DefaultInstance, null, global::Sh.Settings.ConfiguredValueRestriction.DefaultInstance, null, 125, pbd::FieldType.Message);
      global::Sh.Settings.OfferActionationCountRestriction.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Restriction, global::Sh.Settings.OfferActionationCountRestriction>("Sh.Settings.OfferActionationCountRestriction.ext", global::Sh.Settings.Restriction.DefaultInstance, null, global::Sh.Settings.OfferActionationCountRestriction.DefaultInstance, null, 126, pbd::FieldType.Message);
      // FieldType.Message means the value is sent as a length-delimited embedded message, wire
      // type 2. The tag for field 127 is therefore 127×8+2 = 1018, which takes two varint bytes.
      global::Sh.Settings.ClientVersionRestriction.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Restriction, global::Sh.Settings.ClientVersionRestriction>("Sh.Settings.ClientVersionRestriction.ext", global::Sh.Settings.Restriction.DefaultInstance, null, global::Sh.Settings.ClientVersionRestriction.DefaultInstance, null, 127, pbd::FieldType.Message);
      global::Sh.Settings.PortalActiveRestriction.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Restriction, global::Sh.Settings.PortalActiveRestriction>("Sh.Settings.PortalActiveRestriction.ext", global::Sh.Settings.Restriction.DefaultInstance, null, global::Sh.Settings.PortalActiveRestriction.DefaultInstance, null, 128, pbd::FieldType.Message);
      // 129 is the highest Restriction extension number used here; its tag works out to 129×8+2 =
      // 1034.
      global::Sh.Settings.SoulModifierRestriction.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Restriction, global::Sh.Settings.SoulModifierRestriction>("Sh.Settings.SoulModifierRestriction.ext", global::Sh.Settings.Restriction.DefaultInstance, null, global::Sh.Settings.SoulModifierRestriction.DefaultInstance, null, 129, pbd::FieldType.Message);
    }
    #endregion
  }
}

#endregion Designer generated code

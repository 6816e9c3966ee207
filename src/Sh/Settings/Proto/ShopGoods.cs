/*
 * Declares nine extensions and registers them with a protobuf ExtensionRegistry. Eight extend
 * ShopGood at field numbers 107 to 114, continuing after Shop's 100 to 106, and GemstoneGoodView
 * extends ShopGoodView at 100. The static constructor creates each GeneratedExtensionLite and
 * stores it in the Ext field of the extending type, and RegisterAllExtensions adds those objects.
 * The first call to RegisterAllExtensions runs that constructor, so every Ext field it reads is
 * already set.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace Sh.Settings.Proto {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class ShopGoods {
    #region Extension registration
    /// <summary>
    /// Covers ShopGood fields 107 to 114 and ShopGoodView field 100. Shop and ShopGoodsMore must
    /// register their own ShopGood extensions on the same registry to complete the set.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
      registry.Add(global::Sh.Settings.ChestGood.Ext);
      registry.Add(global::Sh.Settings.CraftPieceGood.Ext);
      registry.Add(global::Sh.Settings.EquipmentGood.Ext);
      registry.Add(global::Sh.Settings.RandomRewardGood.Ext);
      registry.Add(global::Sh.Settings.PortalSpellGood.Ext);
      registry.Add(global::Sh.Settings.PeriodicChestGood.Ext);
      registry.Add(global::Sh.Settings.RelativeResourceGood.Ext);
      registry.Add(global::Sh.Settings.AutoClickerGood.Ext);
      // GemstoneGoodView is the one entry whose containing type is ShopGoodView rather than
      // ShopGood.
      registry.Add(global::Sh.Settings.GemstoneGoodView.Ext);
    }
    #endregion
    #region Static variables
    internal static readonly object Descriptor;

    static ShopGoods() {
      Descriptor = null;
      // ChestGood takes 107, the next number after Shop's RoomGood at 106. Reusing any number from
      // 100 to 115 on ShopGood would make two extensions claim the same field.
      global::Sh.Settings.ChestGood.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.ShopGood, global::Sh.Settings.ChestGood>("Sh.Settings.ChestGood.ext", global::Sh.Settings.ShopGood.DefaultInstance, null, global::Sh.Settings.ChestGood.DefaultInstance, null, 107, pbd::FieldType.Message);
      global::Sh.Settings.CraftPieceGood.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.ShopGood, global::Sh.Settings.CraftPieceGood>("Sh.Settings.CraftPieceGood.ext", global::Sh.Settings.ShopGood.DefaultInstance, null, global::Sh.Settings.CraftPieceGood.DefaultInstance, null, 108, pbd::FieldType.Message);
      global::Sh.Settings.EquipmentGood.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.ShopGood, global::Sh.Settings.EquipmentGood>("Sh.Settings.EquipmentGood.ext", global::Sh.Settings.ShopGood.DefaultInstance, null, global::Sh.Settings.EquipmentGood.DefaultInstance, null, 109, pbd::FieldType.Message);
      global::Sh.Settings.RandomRewardGood.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.ShopGood, global::Sh.Settings.RandomRewardGood>("Sh.Settings.RandomRewardGood.ext", global::Sh.Settings.ShopGood.DefaultInstance, null, global::Sh.Settings.RandomRewardGood.DefaultInstance, null, 110, pbd::FieldType.Message);
      global::Sh.Settings.PortalSpellGood.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.ShopGood, global::Sh.Settings.PortalSpellGood>("Sh.Settings.PortalSpellGood.ext", global::Sh.Settings.ShopGood.DefaultInstance, null, global::Sh.Settings.PortalSpellGood.DefaultInstance, null, 111, pbd::FieldType.Message);
      global::Sh.Settings.PeriodicChestGood.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.ShopGood, global::Sh.Settings.PeriodicChestGood>("Sh.Settings.PeriodicChestGood.ext", global::Sh.Settings.ShopGood.DefaultInstance, null, global::Sh.Settings.PeriodicChestGood.DefaultInstance, null, 112, pbd::FieldType.Message);
      global::Sh.Settings.RelativeResourceGood.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.ShopGood, global::Sh.Settings.RelativeResourceGood>("Sh.Settings.RelativeResourceGood.ext", global::Sh.Settings.ShopGood.DefaultInstance, null, global::Sh.Settings.RelativeResourceGood.DefaultInstance, null, 113, pbd::FieldType.Message);
      // AutoClickerGood at 114 is this file's last ShopGood number; ShopGoodsMore's
      // SoulModifierGood continues at 115.
      global::Sh.Settings.AutoClickerGood.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.ShopGood, global::Sh.Settings.AutoClickerGood>("Sh.Settings.AutoClickerGood.ext", global::Sh.Settings.ShopGood.DefaultInstance, null, global::Sh.Settings.AutoClickerGood.DefaultInstance, null, 114, pbd::FieldType.Message);
      // Number 100 repeats Shop's GeneratedEquipmentGood number. That is allowed because this
      // extension lives on ShopGoodView, and the registry tells the two apart by containing type.
      global::Sh.Settings.GemstoneGoodView.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.ShopGoodView, global::Sh.Settings.GemstoneGoodView>("Sh.Settings.GemstoneGoodView.ext", global::Sh.Settings.ShopGoodView.DefaultInstance, null, global::Sh.Settings.GemstoneGoodView.DefaultInstance, null, 100, pbd::FieldType.Message);
    }
    #endregion
  }
}

#endregion Designer generated code

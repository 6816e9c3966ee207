/*
 * Declares seven extensions of ShopGood, GeneratedEquipmentGood through RoomGood at field numbers
 * 100 to 106, and registers them with a protobuf ExtensionRegistry. The static constructor stores
 * each GeneratedExtensionLite in its good type's Ext field, and RegisterAllExtensions adds them;
 * its first call triggers that constructor. ShopGoods continues the ShopGood numbering at 107, and
 * ShopGoodsMore continues it at 115, so these three classes share one number space.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace Sh.Settings.Proto {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class Shop {
    #region Extension registration
    /// <summary>
    /// Registers only the seven goods declared here. A registry that will parse ShopGood data also
    /// needs ShopGoods.RegisterAllExtensions and ShopGoodsMore.RegisterAllExtensions for ChestGood
    /// and the rest.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
      registry.Add(global::Sh.Settings.GeneratedEquipmentGood.Ext);
      registry.Add(global::Sh.Settings.PremiumGood.Ext);
      registry.Add(global::Sh.Settings.AnimalGood.Ext);
      registry.Add(global::Sh.Settings.DiamondGood.Ext);
      registry.Add(global::Sh.Settings.RewardListGood.Ext);
      registry.Add(global::Sh.Settings.AdsChestGood.Ext);
      registry.Add(global::Sh.Settings.RoomGood.Ext);
    }
    #endregion
    #region Static variables
    internal static readonly object Descriptor;

    static Shop() {
      // Descriptor stays null, and readonly blocks any later assignment.
      Descriptor = null;
      // Extension number 100 on ShopGood. GemstoneGoodView in ShopGoods also uses 100 without
      // conflict, because it extends ShopGoodView, a different containing type.
      global::Sh.Settings.GeneratedEquipmentGood.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.ShopGood, global::Sh.Settings.GeneratedEquipmentGood>("Sh.Settings.GeneratedEquipmentGood.ext", global::Sh.Settings.ShopGood.DefaultInstance, null, global::Sh.Settings.GeneratedEquipmentGood.DefaultInstance, null, 100, pbd::FieldType.Message);
      global::Sh.Settings.PremiumGood.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.ShopGood, global::Sh.Settings.PremiumGood>("Sh.Settings.PremiumGood.ext", global::Sh.Settings.ShopGood.DefaultInstance, null, global::Sh.Settings.PremiumGood.DefaultInstance, null, 101, pbd::FieldType.Message);
      global::Sh.Settings.AnimalGood.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.ShopGood, global::Sh.Settings.AnimalGood>("Sh.Settings.AnimalGood.ext", global::Sh.Settings.ShopGood.DefaultInstance, null, global::Sh.Settings.AnimalGood.DefaultInstance, null, 102, pbd::FieldType.Message);
      global::Sh.Settings.DiamondGood.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.ShopGood, global::Sh.Settings.DiamondGood>("Sh.Settings.DiamondGood.ext", global::Sh.Settings.ShopGood.DefaultInstance, null, global::Sh.Settings.DiamondGood.DefaultInstance, null, 103, pbd::FieldType.Message);
      global::Sh.Settings.RewardListGood.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.ShopGood, global::Sh.Settings.RewardListGood>("Sh.Settings.RewardListGood.ext", global::Sh.Settings.ShopGood.DefaultInstance, null, global::Sh.Settings.RewardListGood.DefaultInstance, null, 104, pbd::FieldType.Message);
      global::Sh.Settings.AdsChestGood.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.ShopGood, global::Sh.Settings.AdsChestGood>("Sh.Settings.AdsChestGood.ext", global::Sh.Settings.ShopGood.DefaultInstance, null, global::Sh.Settings.AdsChestGood.DefaultInstance, null, 105, pbd::FieldType.Message);
      // RoomGood at 106 is the last ShopGood number here; ShopGoods picks up at 107 with
      // ChestGood.
      global::Sh.Settings.RoomGood.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.ShopGood, global::Sh.Settings.RoomGood>("Sh.Settings.RoomGood.ext", global::Sh.Settings.ShopGood.DefaultInstance, null, global::Sh.Settings.RoomGood.DefaultInstance, null, 106, pbd::FieldType.Message);
    }
    #endregion
  }
}

#endregion Designer generated code

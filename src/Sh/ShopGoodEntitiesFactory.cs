/*
 * Builds shop good entities from settings data. It looks up the good's type in a static table of
 * creation delegates, each being BaseShopGoodEntity's static Create bound to a matching extension
 * type and entity type. A type missing from the table logs a warning and yields the shared
 * EmptyGoodEntity instead of throwing. Groups are built only for the gemstone view type.
 */
using Sh.ClientCore.Scripts.Shop.ShopGoods;
using Sh.Settings;
using System;
using System.Collections.Generic;

namespace Sh
{
  public static class ShopGoodEntitiesFactory
  {
    /// <summary>
    /// Sixteen good types are mapped here. A new good type needs an entry, otherwise
    /// CreateShopGoodEntity turns it into the empty entity with a warning.
    /// </summary>
    private static readonly Dictionary<ShopGood.Types.Type, ShopGoodEntitiesFactory.BuildShopGoodEntityFromDataDelegate> ShopGoodEntityFactoryMethods = new Dictionary<ShopGood.Types.Type, ShopGoodEntitiesFactory.BuildShopGoodEntityFromDataDelegate>()
    {
      {
        ShopGood.Types.Type.ROOM_GOOD,
        BaseShopGoodEntity<RoomGood, RoomGoodEntity>.Create
      },
      {
        ShopGood.Types.Type.CHEST_GOOD,
        BaseShopGoodEntity<ChestGood, ChestGoodEntity>.Create
      },
      {
        ShopGood.Types.Type.DIAMOND_GOOD,
        BaseShopGoodEntity<DiamondGood, DiamondGoodEntity>.Create
      },
      {
        ShopGood.Types.Type.CRAFT_PIECE_GOOD,
        BaseShopGoodEntity<CraftPieceGood, CraftPieceGoodEntity>.Create
      },
      {
        ShopGood.Types.Type.EQUIPMENT_GOOD,
        BaseShopGoodEntity<EquipmentGood, EquipmentGoodEntity>.Create
      },
      {
        ShopGood.Types.Type.RANDOM_REWARD_GOOD,
        BaseShopGoodEntity<RandomRewardGood, RandomRewardGoodEntity>.Create
      },
      {
        ShopGood.Types.Type.PORTAL_SPELL_GOOD,
        BaseShopGoodEntity<PortalSpellGood, PortalSpellGoodEntity>.Create
      },
      {
        ShopGood.Types.Type.SOUL_MODIFIER_GOOD,
        BaseShopGoodEntity<SoulModifierGood, SoulModifierGoodEntity>.Create
      },
      {
        ShopGood.Types.Type.PERIODIC_CHEST_GOOD,
        BaseShopGoodEntity<PeriodicChestGood, PeriodicChestGoodEntity>.Create
      },
      {
        ShopGood.Types.Type.RELATIVE_RESOURCE_GOOD,
        BaseShopGoodEntity<RelativeResourceGood, RelativeResourceGoodEntity>.Create
      },
      {
        ShopGood.Types.Type.ANIMAL_GOOD,
        BaseShopGoodEntity<AnimalGood, AnimalGoodEntity>.Create
      },
      {
        ShopGood.Types.Type.PREMIUM_GOOD,
        BaseShopGoodEntity<PremiumGood, PremiumGoodEntity>.Create
      },
      {
        ShopGood.Types.Type.AUTO_CLICKER_GOOD,
        BaseShopGoodEntity<AutoClickerGood, AutoClickerGoodEntity>.Create
      },
      {
        ShopGood.Types.Type.GENERATED_EQUIPMENT_GOOD,
        BaseShopGoodEntity<GeneratedEquipmentGood, GeneratedEquipmentGoodEntity>.Create
      },
      {
        ShopGood.Types.Type.ADS_CHEST,
        BaseShopGoodEntity<AdsChestGood, AdsChestGoodEntity>.Create
      },
      {
        ShopGood.Types.Type.REWARDS_LIST_GOOD,
        BaseShopGoodEntity<RewardListGood, RewardListGoodEntity>.Create
      }
    };

    /// <summary>
    /// Checks for the key, then reads through the indexer. Every unknown type returns the same
    /// EmptyGoodEntity.Instance.
    /// </summary>
    public static IShopGoodEntity CreateShopGoodEntity(ShopGood shopGood, IShop shop)
    {
      if (ShopGoodEntitiesFactory.ShopGoodEntityFactoryMethods.ContainsKey(shopGood.Type))
        return ShopGoodEntitiesFactory.ShopGoodEntityFactoryMethods[shopGood.Type](shopGood, shop);
      Sh.Utils.Log.Logger.WarningFormat("Unknown shop good type {0}, create empty shop good entity", shopGood.Type);
      return EmptyGoodEntity.Instance;
    }

    /// <summary>
    /// Returns null for every view type except GEMSTONE_VIEW. The gemstone group receives the
    /// view's extension, the full goods list and the shop.
    /// </summary>
    public static IShopGoodGroup CreateShopGoodGroup(ShopGoodView data, IList<ShopGood> allShopGoods, IShop shop)
    {
      if (data.Type != ShopGoodView.Types.Type.GEMSTONE_VIEW)
        return null;
      return new GemstoneChestsGoodGroupEntity(data.GetExtension<GemstoneGoodView>(GemstoneGoodView.Ext), allShopGoods, shop);
    }

    /// <summary>
    /// Signature every table entry must match: settings data and owning shop in, entity out.
    /// </summary>
    private delegate IShopGoodEntity BuildShopGoodEntityFromDataDelegate(ShopGood data, IShop shop);
  }
}

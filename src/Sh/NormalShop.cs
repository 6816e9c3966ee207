/*
 * Main shop that joins the goods of DataHelper.Shop with dynamic goods added at runtime. It orders
 * the goods of a category for display through a chain of comparison rules. Adding or removing a
 * dynamic good also updates the new-goods tracker and raises the static DynamicGoodsChanged event.
 * Purchase strategies are returned as shared singletons, and ads-chest data is passed on to the
 * shop data.
 */
namespace Sh
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using ClientCore.Scripts.Shop.ShopGoods;
    using Rooms;
    using ServerInteraction;
    using Settings;
    using UI;
    using UnityUI;
    using UnityUI.GuiSystem;
    using UnityUI.Screens.MainScreen;
    using Utils.Log;

    public class NormalShop : BaseShop
    {
        /// <summary>
        /// Static, so subscribers hear changes made through any NormalShop instance.
        /// </summary>
        public static event Action DynamicGoodsChanged;

        /// <summary>
        /// Goods added at runtime; they appear in GetAllVisibleGoods and in category lists but not
        /// in GetShopGoods.
        /// </summary>
        private readonly List<IShopGoodEntity> _dynamicGoods = new List<IShopGoodEntity>();

        public NormalShop()
        {
        }

        public override List<IShopGoodEntity> GetShopGoods()
        {
            return DataHelper.Shop.GetAllGoods();
        }

        public override void InternalPurchaseCompleted(IShopGoodEntity shopGood)
        {
            // Marks the good as purchased in the new-goods tracker, which affects the "new first"
            // rule in SortShopGoods.
            ShopManager.NewGoods.Purchased(shopGood);
        }

        public override IPurchaseStrategy CreateSimpleStrategy()
        {
            return NormalPurchaseStrategy.Instance;
        }

        public override IPurchaseStrategy CreateRoomStrategy()
        {
            return RoomPurchaseStrategy.Instance;
        }

        public override IPurchaseStrategy CreateAutoClickerStrategy()
        {
            return AutoClickerPurchaseStrategy.Instance;
        }

        public override IPurchaseStrategy CreateRelativeResourceStrategy()
        {
            return RelativeResourcePurchaseStrategy.Instance;
        }

        public override IPurchaseStrategy CreatePremiumStrategy()
        {
            return PremiumPurchaseStrategy.Instance;
        }

        public IList<IShopGoodEntity> GetSortedGoodsFromCategory(CategoryType category)
        {
            // Drops the sort order after sorting; the index parameter of the lambda is unused.
            return GetSortedGoodsFromCategoryInner(category).Select((shopGoodWithOrder, i) => shopGoodWithOrder.ShopGood).ToList();
        }

        public IList<IShopGoodEntity> GetAllVisibleGoods()
        {
            // Unlike the category list, no location filter applies here; static visible goods come
            // first, then dynamic ones.
            var result = DataHelper.Shop.GetGoods(good => good.IsVisibleGood()).ToList();
            result.AddRange(_dynamicGoods.Where(good => good.IsVisibleGood()));
            return result;
        }

        /// <summary>
        /// Static goods get orders 1, 2, 3… in data order and dynamic goods get −1, −2…, so when
        /// all other rules tie, dynamic goods sort before static ones in the order they were added.
        /// </summary>
        private IList<ShopGoodWithSortOrder> GetSortedGoodsFromCategoryInner(CategoryType category)
        {
            var result = new List<ShopGoodWithSortOrder>();
            var sortOrder = 0;
            var goodsInCategory = DataHelper.Shop.GetInCategory(category);
            foreach (var shopGood in goodsInCategory)
            {
                // Outside the player's own normal location, only diamond-category
                // DiamondGoodEntity goods are kept.
                if (Game.IsNotOurNormalLocation() &&
                    (shopGood.GetCategory() != CategoryType.DIAMOND_CATEGORY || !(shopGood is DiamondGoodEntity)))
                {
                    continue;
                }

                if (!shopGood.IsVisibleGood())
                {
                    continue;
                }

                // The counter advances only for kept goods, so orders stay consecutive.
                sortOrder++;
                result.Add(new ShopGoodWithSortOrder { ShopGood = shopGood, SortOrder = sortOrder });
            }

            sortOrder = -1;
            foreach (var dynamicGood in _dynamicGoods)
            {
                // Outside the player's own normal location, dynamic goods are never listed.
                if (Game.IsNotOurNormalLocation())
                {
                    continue;
                }

                if (!dynamicGood.IsInCategory(category) || !dynamicGood.IsVisibleGood())
                {
                    continue;
                }

                result.Add(new ShopGoodWithSortOrder { ShopGood = dynamicGood, SortOrder = sortOrder });
                sortOrder--;
            }

            // SortOrder values are unique, so the last rule always decides a tie and the unstable
            // List.Sort still gives a fixed order.
            result.Sort(SortShopGoods);
            return result;
        }

        /// <summary>
        /// Rules in priority: ALL_CATEGORIES goods first; then, unless good1 is in CHEST_CATEGORY,
        /// new goods before others and buyable before unbuyable; then the lower first allowed
        /// throne level; then SortOrder. Only good1's category decides whether the chest exemption
        /// applies.
        /// </summary>
        private static int SortShopGoods(ShopGoodWithSortOrder good1, ShopGoodWithSortOrder good2)
        {
            var isGood1AllCategory = good1.ShopGood.GetCategory() == CategoryType.ALL_CATEGORIES;
            var isGood2AllCategory = good2.ShopGood.GetCategory() == CategoryType.ALL_CATEGORIES;
            if (isGood1AllCategory != isGood2AllCategory)
            {
                return isGood1AllCategory ? -1 : 1;
            }

            var isChestCategory = good1.ShopGood.GetCategory() == CategoryType.CHEST_CATEGORY;
            if (!isChestCategory)
            {
                var isGood1New = ShopManager.NewGoods.IsNewGood(good1.ShopGood);
                var isGood2New = ShopManager.NewGoods.IsNewGood(good2.ShopGood);
                if (isGood1New != isGood2New)
                {
                    return isGood1New ? -1 : 1;
                }

                var isGood1Available = good1.ShopGood.CanBuy();
                var isGood2Available = good2.ShopGood.CanBuy();
                if (isGood1Available != isGood2Available)
                {
                    return isGood1Available ? -1 : 1;
                }
            }

            var sortByRoomCountLimit = GetSortByRoomCountLimit(good1.ShopGood, good2.ShopGood);
            if (sortByRoomCountLimit != 0)
            {
                return sortByRoomCountLimit;
            }

            return good1.SortOrder - good2.SortOrder;
        }

        private static int GetSortByRoomCountLimit(IShopGoodEntity good1, IShopGoodEntity good2)
        {
            // This rule applies only when both goods are rooms; otherwise it returns 0 and the
            // next rule decides.
            if (good1.GetShopGoodType() != ShopGoodContentType.Room || good2.GetShopGoodType() != ShopGoodContentType.Room)
            {
                return 0;
            }

            var roomId1 = ((RoomGoodEntity)good1).GetRoomId();
            var roomId2 = ((RoomGoodEntity)good2).GetRoomId();
            
            var firstLevel1 = GetFirstAllowedThroneLevel(roomId1);
            var firstLevel2 = GetFirstAllowedThroneLevel(roomId2);

            if (firstLevel2 == firstLevel1)
            {
                return 0;
            }

            // The lower level sorts first: levels 3 and 5 give −1, so good1 comes first.
            if (firstLevel2 > firstLevel1)
            {
                return -1;
            }

            return 1;
        }

        private static int GetFirstAllowedThroneLevel(int roomId)
        {
            // Finds the throne level at which the next copy of the room is allowed: it takes the
            // count already bought at the current grade and asks for count plus one.
            var roomGrade = Game.Instance.Location.Rooms.GetThroneRoomGrade();
            var roomArticleIsAlreadyBought = ThroneRoomSettings.GetCountForArticle(roomId, roomGrade);
            var allowedThroneLevel = ThroneRoomSettings.GetFirstValidThroneLevelForRoom(roomId, roomArticleIsAlreadyBought + 1);
            return allowedThroneLevel;
        }

        /// <summary>
        /// Add a good to the shop
        /// </summary>
        /// <param name="newGood">New good</param>
        public void AddDynamicShopGood(IShopGoodEntity newGood)
        {
            // A duplicate is logged and ignored, and no event fires.
            if (_dynamicGoods.Contains(newGood))
            {
                Logger.Error("ShopManager.Add already contains good");
                return;
            }

            _dynamicGoods.Add(newGood);
            // The new good is also registered as new, so SortShopGoods puts it near the top.
            ShopManager.NewGoods.Add(newGood);
            if (DynamicGoodsChanged != null)
            {
                DynamicGoodsChanged();
            }
        }

        /// <summary>
        /// Remove a good from the shop
        /// </summary>
        /// <param name="good">Removing good</param>
        public void RemoveDynamicShopGood(IShopGoodEntity good)
        {
            // Removing an unknown good only logs an error, and no event fires.
            if (!_dynamicGoods.Contains(good))
            {
                Logger.Error("ShopManager.Remove does not contain good");
                return;
            }

            _dynamicGoods.Remove(good);
            ShopManager.NewGoods.Remove(good);
            if (DynamicGoodsChanged != null)
            {
                DynamicGoodsChanged();
            }
        }

        public void SetAdsChest(ReadOnlyCollection<AdsChestGoodEntry> shopEntryAdsChestsList)
        {
            DataHelper.Shop.SetAdsShopGood(shopEntryAdsChestsList);
        }

        public void UpdateAdsChest(int goodId)
        {
            var shopGood = DataHelper.Shop.GetShopGood(goodId);
            // A missing good or one that is not an ads chest makes this a no-op.
            var adsChest = shopGood as AdsChestGoodEntity;
            adsChest?.UpdateWatchCount();
        }

        /// <summary>
        /// Pairs a good with its insertion order, which serves as the final tie-breaker in sorting.
        /// </summary>
        private struct ShopGoodWithSortOrder
        {
            public IShopGoodEntity ShopGood;
            public int SortOrder;
        }
    }
}

/*
 * Decides which shop goods can be shown and bought from two sets: all festival goods, set by
 * SetAllGoods, and the ids now on sale, rebuilt by SetCurrentGoods. A good outside the festival
 * set is shown whatever the current ids hold.
 */
namespace Sh
{
    using System.Collections.Generic;
    using System.Linq;
    using ServerInteraction;

    /// <summary>
    /// Festival goods are on sale only while the server's state names them for the live group,
    /// or while they are exclusive goods of that group. Goods of other shops are not affected.
    /// </summary>
    public class FestivalShopBehavior : BaseShopBehaviour
    {
        /// <summary>
        /// Membership follows ShopGoodsComparator, not object references.
        /// </summary>
        private readonly HashSet<IShopGoodEntity> _allGoods = new HashSet<IShopGoodEntity>(ShopGoodsComparator.Instance);
        private readonly HashSet<int> _currentGoodIds = new HashSet<int>();

        public FestivalShopBehavior(IShop shop, ShopEventsDispatcher.Mutable eventsDispatcher)
            : base(shop, eventsDispatcher)
        {
        }

        public void SetAllGoods(IEnumerable<IShopGoodEntity> goods)
        {
            _allGoods.Clear();
            _allGoods.UnionWith(goods);
        }

        public void SetCurrentGoods(FestivalShopContentState state, IEnumerable<IShopGoodEntity> exclusiveGoods)
        {
            _currentGoodIds.Clear();
            _currentGoodIds.UnionWith(state.CurrentGoodIdsList);
            _currentGoodIds.UnionWith(exclusiveGoods.Select(good => good.GetId().AsInt()));
            // Fired after the rebuild, so listeners read the new id set.
            EventsDispatcher.CallStateChanged();
        }

        public override void OnRecreateSession()
        {
            // Only the current ids are cleared; festival goods stay known and are hidden until the
            // next SetCurrentGoods.
            _currentGoodIds.Clear();
        }

        public override void UpdateGameTime()
        {
        }

        public override bool CanPerformPurchase(IShopGoodEntity shopGood)
        {
            return IsVisibleShopGood(shopGood);
        }

        public override void PurchaseCompleted(IShopGoodEntity shopGood)
        {
        }

        public override bool IsVisibleShopGood(IShopGoodEntity shopGood)
        {
            // Example: a festival good with id 7 shows only while 7 is among the current ids.
            return !_allGoods.Contains(shopGood) || _currentGoodIds.Contains(shopGood.GetId().AsInt());
        }
    }
}

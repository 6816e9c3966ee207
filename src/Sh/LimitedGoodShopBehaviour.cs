namespace Sh
{
    using System.Collections.Generic;
    using ServerInteraction;

    /// <summary>
    /// Goods with a purchase limit: the server sends how many of each good were bought and how
    /// many may be; a good whose limit is reached cannot be bought until the next state.
    /// </summary>
    public class LimitedGoodShopBehaviour : BaseShopBehaviour
    {
        private readonly Dictionary<int, int> _boughtCounts = new Dictionary<int, int>();
        private readonly Dictionary<int, int> _limits = new Dictionary<int, int>();

        public LimitedGoodShopBehaviour(IShop shop, ShopEventsDispatcher.Mutable eventsDispatcher)
            : base(shop, eventsDispatcher)
        {
        }

        /// <summary>
        /// Replaces the counts with the server's: goods bought so far and the limits of goods.
        /// A good without a limit entry is unlimited.
        /// </summary>
        public void Init(IEnumerable<ShopGoodCountEntry> countedGoods, IEnumerable<ShopGoodCountEntry> limits)
        {
            _boughtCounts.Clear();
            _limits.Clear();
            foreach (var entry in countedGoods)
            {
                _boughtCounts[entry.GoodId] = entry.Count;
            }

            foreach (var entry in limits)
            {
                _limits[entry.GoodId] = entry.Count;
            }

            EventsDispatcher.CallStateChanged();
        }

        public override void OnRecreateSession()
        {
            _boughtCounts.Clear();
            _limits.Clear();
        }

        public override void UpdateGameTime()
        {
        }

        public override bool CanPerformPurchase(IShopGoodEntity shopGood)
        {
            int limit;
            if (!_limits.TryGetValue(shopGood.GetId().AsInt(), out limit))
            {
                return true;
            }

            return GetBoughtCount(shopGood) < limit;
        }

        public override void PurchaseCompleted(IShopGoodEntity shopGood)
        {
            var id = shopGood.GetId().AsInt();
            _boughtCounts[id] = GetBoughtCount(shopGood) + 1;
            if (_limits.ContainsKey(id))
            {
                EventsDispatcher.CallLimitChanged(shopGood);
            }
        }

        public override bool IsVisibleShopGood(IShopGoodEntity shopGood)
        {
            return true;
        }

        private int GetBoughtCount(IShopGoodEntity shopGood)
        {
            int count;
            return _boughtCounts.TryGetValue(shopGood.GetId().AsInt(), out count) ? count : 0;
        }
    }
}

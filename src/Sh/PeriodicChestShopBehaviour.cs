namespace Sh
{
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Periodic chests: a bought chest can be bought again only after its period from the settings
    /// has passed. The chest stays shown with its timer meanwhile.
    /// </summary>
    public class PeriodicChestShopBehaviour : BaseShopBehaviour
    {
        /// <summary>
        /// Server time at which each chest on cooldown can be bought again.
        /// </summary>
        private readonly Dictionary<IShopGoodEntity, int> _cooldownEnds = new Dictionary<IShopGoodEntity, int>(ShopGoodsComparator.Instance);

        public PeriodicChestShopBehaviour(IShop shop, ShopEventsDispatcher.Mutable eventsDispatcher)
            : base(shop, eventsDispatcher)
        {
        }

        public override void OnRecreateSession()
        {
            _cooldownEnds.Clear();
        }

        public override void UpdateGameTime()
        {
            var ended = _cooldownEnds.Where(entry => entry.Value <= GameTime.ServerTime).Select(entry => entry.Key).ToList();
            foreach (var shopGood in ended)
            {
                _cooldownEnds.Remove(shopGood);
                EventsDispatcher.CallCooldownEnded(shopGood);
            }
        }

        public override bool CanPerformPurchase(IShopGoodEntity shopGood)
        {
            return !_cooldownEnds.ContainsKey(shopGood);
        }

        public override void PurchaseCompleted(IShopGoodEntity shopGood)
        {
            var periodicChest = shopGood as PeriodicChestGoodEntity;
            if (periodicChest == null)
            {
                return;
            }

            _cooldownEnds[shopGood] = GameTime.ServerTime + periodicChest.GetPeriodSeconds();
            EventsDispatcher.CallCooldownChanged(shopGood);
        }

        public override bool IsVisibleShopGood(IShopGoodEntity shopGood)
        {
            return true;
        }
    }
}

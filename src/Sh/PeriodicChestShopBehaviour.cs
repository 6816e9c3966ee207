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

        /// <summary>
        /// Seconds left until the good can be bought again, 0 when it is not on cooldown.
        /// </summary>
        public int GetCooldown(IShopGoodEntity shopGood)
        {
            int end;
            return _cooldownEnds.TryGetValue(shopGood, out end) ? System.Math.Max(0, end - GameTime.ServerTime) : 0;
        }

        /// <summary>
        /// Starts the good's cooldown at once, as a completed purchase does, before the server answers.
        /// </summary>
        public void UpdateCooldown(IShopGoodEntity shopGood)
        {
            PurchaseCompleted(shopGood);
        }

        public override bool IsVisibleShopGood(IShopGoodEntity shopGood)
        {
            return true;
        }
    }
}

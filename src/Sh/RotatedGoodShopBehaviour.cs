namespace Sh
{
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Rotated goods take turns by time: one of them is on sale a day, in list order, starting
    /// again from the first after the last. The others are hidden.
    /// </summary>
    public class RotatedGoodShopBehaviour : BaseShopBehaviour
    {
        private const int RotationSeconds = 24 * 60 * 60;

        private readonly List<IShopGoodEntity> _rotatedGoods = new List<IShopGoodEntity>();
        private IShopGoodEntity _current;

        public RotatedGoodShopBehaviour(IShop shop, ShopEventsDispatcher.Mutable eventsDispatcher)
            : base(shop, eventsDispatcher)
        {
        }

        public void SetAllRotatedGoods(IEnumerable<IShopGoodEntity> rotatedGoods)
        {
            _rotatedGoods.Clear();
            _rotatedGoods.AddRange(rotatedGoods);
            _current = GetCurrentByTime();
        }

        public override void OnRecreateSession()
        {
            _current = GetCurrentByTime();
        }

        public override void UpdateGameTime()
        {
            var current = GetCurrentByTime();
            if (current == _current)
            {
                return;
            }

            var previous = _current;
            _current = current;
            EventsDispatcher.CallRotateComplete(previous, current);
        }

        public override bool CanPerformPurchase(IShopGoodEntity shopGood)
        {
            return IsVisibleShopGood(shopGood);
        }

        public override void PurchaseCompleted(IShopGoodEntity shopGood)
        {
            // A bought rotated good stays until its turn ends; tell the views when that is.
            if (IsRotated(shopGood))
            {
                EventsDispatcher.CallRotateCooldown(shopGood);
            }
        }

        public override bool IsVisibleShopGood(IShopGoodEntity shopGood)
        {
            return !IsRotated(shopGood) || ShopGoodsComparator.Instance.Equals(shopGood, _current);
        }

        private bool IsRotated(IShopGoodEntity shopGood)
        {
            return _rotatedGoods.Contains(shopGood, ShopGoodsComparator.Instance);
        }

        private IShopGoodEntity GetCurrentByTime()
        {
            if (_rotatedGoods.Count == 0)
            {
                return null;
            }

            return _rotatedGoods[(GameTime.ServerTime / RotationSeconds) % _rotatedGoods.Count];
        }
    }
}

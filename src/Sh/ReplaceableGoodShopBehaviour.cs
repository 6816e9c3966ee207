namespace Sh
{
    using System.Collections.Generic;

    /// <summary>
    /// Replaceable goods are the generated equipment goods: once one is bought the server rolls
    /// a new one in its place, so the bought good is hidden and cannot be bought again until the
    /// shop's state is made anew.
    /// </summary>
    public class ReplaceableGoodShopBehaviour : BaseShopBehaviour
    {
        private readonly HashSet<IShopGoodEntity> _waitingForReplace = new HashSet<IShopGoodEntity>(ShopGoodsComparator.Instance);

        public ReplaceableGoodShopBehaviour(IShop shop, ShopEventsDispatcher.Mutable eventsDispatcher)
            : base(shop, eventsDispatcher)
        {
        }

        public bool IsReplaceableShopGood(IShopGoodEntity shopGood)
        {
            return shopGood != null && shopGood.GetShopGoodType() == ShopGoodContentType.GeneratedEquipment;
        }

        public override void OnRecreateSession()
        {
            _waitingForReplace.Clear();
        }

        public override void UpdateGameTime()
        {
        }

        public override bool CanPerformPurchase(IShopGoodEntity shopGood)
        {
            return !_waitingForReplace.Contains(shopGood);
        }

        public override void PurchaseCompleted(IShopGoodEntity shopGood)
        {
            if (IsReplaceableShopGood(shopGood) && _waitingForReplace.Add(shopGood))
            {
                EventsDispatcher.CallReplaceBegin(shopGood);
            }
        }

        public override bool IsVisibleShopGood(IShopGoodEntity shopGood)
        {
            return !_waitingForReplace.Contains(shopGood);
        }
    }
}

namespace Sh
{
    using System;

    /// <summary>
    /// A festival good sold for real money as a gift offer: like any shop good, and once paid the
    /// callback is given the good (the festival shop closes the offer and shows the rewards).
    /// </summary>
    public class BuyableClanGiftWrapper : BuyableShopGoodWrapper
    {
        private readonly Action<IShopGoodEntity> _onPurchaseCompleted;

        public BuyableClanGiftWrapper(IShopGoodEntity shopGood, RealPurchase realPurchase, Action<IShopGoodEntity> onPurchaseCompleted)
            : base(shopGood, realPurchase)
        {
            _onPurchaseCompleted = onPurchaseCompleted;
        }

        public override void CompletePurchase()
        {
            base.CompletePurchase();
            if (_onPurchaseCompleted != null)
            {
                _onPurchaseCompleted(ShopGood);
            }
        }
    }
}

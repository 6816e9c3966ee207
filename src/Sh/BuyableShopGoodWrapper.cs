namespace Sh
{
    using System;
    using ServerInteraction;

    /// <summary>
    /// A shop good sold for real money: bought under the SKU of its real purchase; once paid the
    /// server grants it and the shops are told the good was bought.
    /// </summary>
    public class BuyableShopGoodWrapper : IBuyable
    {
        protected readonly IShopGoodEntity ShopGood;
        private readonly RealPurchase _realPurchase;

        public BuyableShopGoodWrapper(IShopGoodEntity shopGood, RealPurchase realPurchase)
        {
            ShopGood = shopGood;
            _realPurchase = realPurchase;
        }

        public string GetSku()
        {
            return ShopManager.DiamondPrices.GetSku(_realPurchase);
        }

        public virtual void CompletePurchase()
        {
            ShopManager.ShopGoodPurchaseComplete(ShopGood);
        }

        /// <summary>
        /// Any answer of the server brings the player's state changed by the payment, so a ping
        /// is enough to fetch it.
        /// </summary>
        public void RequestServerState(Action<BaseResponse> onResult)
        {
            var request = new EmptyGameRequest(BaseRequest.Types.Type.PING);
            request.SetAnyResponseCompleteDelegate(onResult, error => onResult(null));
            ServerConnector.Instance.Send(request);
        }

        public override string ToString()
        {
            return "shop good " + ShopGood.GetId() + " (" + GetSku() + ")";
        }
    }
}

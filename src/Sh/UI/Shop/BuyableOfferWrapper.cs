namespace Sh.UI.Shop
{
    using System;
    using ServerInteraction;

    /// <summary>
    /// An offer sold for real money under the SKU of its price; the server grants it and tells the
    /// client with an offer-purchased notification, which the next answer brings.
    /// </summary>
    public class BuyableOfferWrapper : IBuyable
    {
        private readonly RealPurchase _price;

        public BuyableOfferWrapper(RealPurchase price)
        {
            _price = price;
        }

        public string GetSku()
        {
            return ShopManager.DiamondPrices.GetSku(_price);
        }

        public void CompletePurchase()
        {
            RequestServerState(null);
        }

        public void RequestServerState(Action<BaseResponse> onResult)
        {
            var request = new EmptyGameRequest(BaseRequest.Types.Type.PING);
            request.SetAnyResponseCompleteDelegate(response =>
            {
                if (onResult != null)
                {
                    onResult(response);
                }
            }, error =>
            {
                if (onResult != null)
                {
                    onResult(null);
                }
            });
            ServerConnector.Instance.Send(request);
        }

        public override string ToString()
        {
            return "offer (" + GetSku() + ")";
        }
    }
}

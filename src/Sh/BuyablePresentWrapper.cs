/*
 * Presents a real-money present as an IBuyable. The store SKU comes from the diamond price table
 * for the wrapped purchase. CompletePurchase runs the given callback if there is one.
 * RequestServerState sends a PING and passes the reply on.
 */
using System;
using Sh.ServerInteraction;

namespace Sh
{
    /// <summary>
    /// A present bought for real money: onPurchased runs when the store confirms the payment.
    /// </summary>
    public class BuyablePresentWrapper : IBuyable
    {
        private readonly RealPurchase _realPurchase;
        private readonly Action _onPurchased;

        public BuyablePresentWrapper(RealPurchase realPurchase, Action onPurchased)
        {
            _realPurchase = realPurchase;
            _onPurchased = onPurchased;
        }

        public string GetSku()
        {
            return ShopManager.DiamondPrices.GetSku(_realPurchase);
        }

        public void CompletePurchase()
        {
            if (_onPurchased != null)
            {
                _onPurchased();
            }
        }

        public void RequestServerState(Action<BaseResponse> onResult)
        {
            var request = new EmptyGameRequest(BaseRequest.Types.Type.PING);
            // A send error is passed on as a null response, so the caller always gets exactly one
            // callback.
            request.SetAnyResponseCompleteDelegate(onResult, error => onResult(null));
            ServerConnector.Instance.Send(request);
        }
    }
}

namespace Sh
{
    using System;
    using ServerInteraction;

    /// <summary>
    /// Something bought for real money through MRGSWrapper: the store SKU it is sold under, what
    /// happens when the payment is confirmed, and how to ask the server for the state after it.
    /// </summary>
    public interface IBuyable
    {
        string GetSku();

        void CompletePurchase();

        void RequestServerState(Action<BaseResponse> onResult);
    }
}

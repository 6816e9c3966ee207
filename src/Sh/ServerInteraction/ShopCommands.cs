namespace Sh.ServerInteraction
{
    /// <summary>
    /// Tells the server of a good bought for resources; the request type names the shop that sold it.
    /// </summary>
    public static class ShopCommands
    {
        public static void SendBuyShopGood(BaseRequest.Types.Type type, IShopGoodEntity shopGood)
        {
            ServerConnector.Instance.Send(new ExtendedGameRequest<BuyShopGoodRequest>(type, BuyShopGoodRequest.Cmd,
                new BuyShopGoodRequest(shopGood.GetId().AsInt())));
        }
    }
}

namespace Sh
{
    /// <summary>
    /// Buys a good of the tourney's shop (the server is told with BUY_TOURNEY_SHOP_GOOD). One
    /// instance serves every good.
    /// </summary>
    public class TourneyPurchaseStrategy : IPurchaseStrategy
    {
        public static readonly TourneyPurchaseStrategy Instance = new TourneyPurchaseStrategy();

        private TourneyPurchaseStrategy()
        {
        }

        public void SendPurchase(IShopGoodEntity shopGood)
        {
            ServerInteraction.ShopCommands.SendBuyShopGood(ServerInteraction.BaseRequest.Types.Type.BUY_TOURNEY_SHOP_GOOD, shopGood);
        }
    }
}

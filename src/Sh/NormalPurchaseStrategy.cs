namespace Sh
{
    /// <summary>
    /// Buys a good of the normal shop for its price in resources. One instance serves every good.
    /// </summary>
    public class NormalPurchaseStrategy : IPurchaseStrategy
    {
        public static readonly NormalPurchaseStrategy Instance = new NormalPurchaseStrategy();

        private NormalPurchaseStrategy()
        {
        }

        public void SendPurchase(IShopGoodEntity shopGood)
        {
            ServerInteraction.ShopCommands.SendBuyShopGood(ServerInteraction.BaseRequest.Types.Type.BUY_SHOP_GOOD, shopGood);
        }
    }
}

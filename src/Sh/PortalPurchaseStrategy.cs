namespace Sh
{
    /// <summary>
    /// Buys a good of the portal's shop for portal resources. One instance serves every good.
    /// </summary>
    public class PortalPurchaseStrategy : IPurchaseStrategy
    {
        public static readonly PortalPurchaseStrategy Instance = new PortalPurchaseStrategy();

        private PortalPurchaseStrategy()
        {
        }

        public void SendPurchase(IShopGoodEntity shopGood)
        {
            ServerInteraction.ShopCommands.SendBuyShopGood(ServerInteraction.BaseRequest.Types.Type.BUY_PORTAL_SHOP_GOOD, shopGood);
        }
    }
}

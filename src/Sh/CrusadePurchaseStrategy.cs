namespace Sh
{
    /// <summary>
    /// Buys a good of the crusade's shop. One instance serves every good.
    /// </summary>
    public class CrusadePurchaseStrategy : IPurchaseStrategy
    {
        public static readonly CrusadePurchaseStrategy Instance = new CrusadePurchaseStrategy();

        private CrusadePurchaseStrategy()
        {
        }

        public void SendPurchase(IShopGoodEntity shopGood)
        {
            ServerInteraction.ShopCommands.SendBuyShopGood(ServerInteraction.BaseRequest.Types.Type.BUY_CRUSADE_SHOP_GOOD, shopGood);
        }
    }
}

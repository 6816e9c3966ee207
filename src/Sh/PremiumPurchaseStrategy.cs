namespace Sh
{
    /// <summary>
    /// Buys a premium good (premium time). One instance serves every good.
    /// </summary>
    public class PremiumPurchaseStrategy : IPurchaseStrategy
    {
        public static readonly PremiumPurchaseStrategy Instance = new PremiumPurchaseStrategy();

        private PremiumPurchaseStrategy()
        {
        }

        public void SendPurchase(IShopGoodEntity shopGood)
        {
            // Goods of the normal shop: the server is told as of any other good there.
            NormalPurchaseStrategy.Instance.SendPurchase(shopGood);
        }
    }
}

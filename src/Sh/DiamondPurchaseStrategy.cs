namespace Sh
{
    /// <summary>
    /// Buys diamonds for real money through the store. One instance serves every good.
    /// </summary>
    public class DiamondPurchaseStrategy : IPurchaseStrategy
    {
        public static readonly DiamondPurchaseStrategy Instance = new DiamondPurchaseStrategy();

        private DiamondPurchaseStrategy()
        {
        }

        public void SendPurchase(IShopGoodEntity shopGood)
        {
            // Goods of the normal shop: the server is told as of any other good there.
            NormalPurchaseStrategy.Instance.SendPurchase(shopGood);
        }
    }
}

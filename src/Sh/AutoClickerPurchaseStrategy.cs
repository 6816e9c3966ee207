namespace Sh
{
    /// <summary>
    /// Buys an auto clicker good. One instance serves every good.
    /// </summary>
    public class AutoClickerPurchaseStrategy : IPurchaseStrategy
    {
        public static readonly AutoClickerPurchaseStrategy Instance = new AutoClickerPurchaseStrategy();

        private AutoClickerPurchaseStrategy()
        {
        }

        public void SendPurchase(IShopGoodEntity shopGood)
        {
            // Goods of the normal shop: the server is told as of any other good there.
            NormalPurchaseStrategy.Instance.SendPurchase(shopGood);
        }
    }
}

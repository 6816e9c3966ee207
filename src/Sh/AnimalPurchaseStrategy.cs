namespace Sh
{
    /// <summary>
    /// Buys an animal good. One instance serves every good.
    /// </summary>
    public class AnimalPurchaseStrategy : IPurchaseStrategy
    {
        public static readonly AnimalPurchaseStrategy Instance = new AnimalPurchaseStrategy();

        private AnimalPurchaseStrategy()
        {
        }

        public void SendPurchase(IShopGoodEntity shopGood)
        {
            // Goods of the normal shop: the server is told as of any other good there.
            NormalPurchaseStrategy.Instance.SendPurchase(shopGood);
        }
    }
}

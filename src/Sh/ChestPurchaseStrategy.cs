namespace Sh
{
    /// <summary>
    /// Buys a chest the way the shop buys its simple goods (the inner strategy); the chest is then
    /// opened.
    /// </summary>
    public class ChestPurchaseStrategy : IPurchaseStrategy
    {
        private readonly IPurchaseStrategy _inner;

        public ChestPurchaseStrategy(IPurchaseStrategy inner)
        {
            _inner = inner;
        }

        public void SendPurchase(IShopGoodEntity shopGood)
        {
            _inner.SendPurchase(shopGood);
        }
    }
}

namespace Sh
{
    /// <summary>
    /// Buys a good whose resources are counted relative to the player's storage. One instance
    /// serves every good.
    /// </summary>
    public class RelativeResourcePurchaseStrategy : IPurchaseStrategy
    {
        public static readonly RelativeResourcePurchaseStrategy Instance = new RelativeResourcePurchaseStrategy();

        private RelativeResourcePurchaseStrategy()
        {
        }

        public void SendPurchase(IShopGoodEntity shopGood)
        {
            // Goods of the normal shop: the server is told as of any other good there.
            NormalPurchaseStrategy.Instance.SendPurchase(shopGood);
        }
    }
}

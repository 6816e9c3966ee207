namespace Sh
{
    /// <summary>
    /// Buys a room of the normal shop: the room is then placed on the location. One instance serves
    /// every good.
    /// </summary>
    public class RoomPurchaseStrategy : IPurchaseStrategy
    {
        public static readonly RoomPurchaseStrategy Instance = new RoomPurchaseStrategy();

        private RoomPurchaseStrategy()
        {
        }

        public void SendPurchase(IShopGoodEntity shopGood)
        {
            // Goods of the normal shop: the server is told as of any other good there.
            NormalPurchaseStrategy.Instance.SendPurchase(shopGood);
        }
    }
}

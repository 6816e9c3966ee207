namespace Sh
{
    /// <summary>
    /// How a shop good of one type is bought in one shop (which command is sent, which resources
    /// are paid); the shop's IPurchaseStrategyFactory picks it for the good.
    /// </summary>
    public interface IPurchaseStrategy
    {
        /// <summary>
        /// Tells the server that the good was bought for its price in resources.
        /// </summary>
        void SendPurchase(IShopGoodEntity shopGood);
    }
}

namespace Sh
{
    using Settings;

    /// <summary>
    /// Gives the purchase strategy for a shop good of the settings.
    /// </summary>
    public interface IPurchaseStrategyFactory
    {
        IPurchaseStrategy CreatePurchaseStrategy(ShopGood shopGood);
    }
}

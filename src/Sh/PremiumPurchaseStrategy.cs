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
    }
}

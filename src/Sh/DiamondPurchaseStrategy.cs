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
    }
}

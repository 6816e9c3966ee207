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
    }
}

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
    }
}

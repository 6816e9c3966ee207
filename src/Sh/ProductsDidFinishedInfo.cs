namespace Sh
{
    /// <summary>
    /// One product the store answered with when asked for the prices: its SKU and the price
    /// text in the player's currency.
    /// </summary>
    public class ProductsDidFinishedInfo
    {
        public ProductsDidFinishedInfo(string sku, string price)
        {
            Sku = sku;
            Price = price;
        }

        public string Sku { get; private set; }

        public string Price { get; private set; }
    }
}

namespace Sh
{
    using System.Collections.Generic;

    /// <summary>
    /// The store prices of the real-money products, by SKU, as the store last answered.
    /// </summary>
    public class DiamondPrices
    {
        private readonly Dictionary<string, string> _prices = new Dictionary<string, string>();

        /// <summary>
        /// True until the store has answered with at least one price.
        /// </summary>
        public bool Empty
        {
            get { return _prices.Count == 0; }
        }

        public void SetPrices(IEnumerable<ProductsDidFinishedInfo> products)
        {
            _prices.Clear();
            foreach (var product in products)
            {
                if (!string.IsNullOrEmpty(product.Sku))
                {
                    _prices[product.Sku] = product.Price;
                }
            }
        }

        /// <summary>
        /// The SKU of the purchase on this platform; null for no purchase.
        /// </summary>
        public string GetSku(RealPurchase realPurchase)
        {
            return realPurchase == null ? null : realPurchase.GetSku();
        }

        /// <summary>
        /// The store's price text of the purchase; empty while the store has not answered for its SKU.
        /// </summary>
        public string GetPrice(RealPurchase realPurchase)
        {
            string price;
            string sku = GetSku(realPurchase);
            return sku != null && _prices.TryGetValue(sku, out price) ? price : string.Empty;
        }
    }
}

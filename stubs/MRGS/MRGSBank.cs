// Part of the real-money store SDK stand-in (the MRGS bank): the products' prices and buying a product. No money
// is ever taken: every purchase is answered as not paid (failed) unless a test calls SetPaidForTest.
using System;
using System.Collections.Generic;
using System.Linq;

namespace MRGS
{
    public static class MRGSBank
    {
        private static bool _paidForTest;

        /// <summary>A test's answer for the purchases that follow: true pays them, false fails them (the default).</summary>
        public static void SetPaidForTest(bool paid)
        {
            _paidForTest = paid;
        }

        /// <summary>The store's catalogue: the price text of each product it sells, by SKU.</summary>
        public static readonly Dictionary<string, string> Catalogue = new Dictionary<string, string>
        {
            { "premium.week", "$6.99" }, { "premium.month", "$24.99" }, { "food.pack", "$0.99" }, { "gold.pack", "$1.99" }, { "present.ring", "$0.99" }
        };

        /// <summary>Answers the SKUs' products with their prices, at once; a product the catalogue lacks is left out.</summary>
        public static void LoadProducts(IEnumerable<string> skus, Action<IList<KeyValuePair<string, string>>> onResult)
        {
            onResult(skus.Where(Catalogue.ContainsKey).Select(sku => new KeyValuePair<string, string>(sku, Catalogue[sku])).ToList());
        }

        /// <summary>The SKU of the last purchase asked for; null before any.</summary>
        public static string LastSku { get; private set; }

        /// <summary>Buys the product with the SKU; onResult gets the SKU and whether it was paid, at once.</summary>
        public static void BuyProduct(string sku, Action<string, bool> onResult)
        {
            LastSku = sku;
            var paid = _paidForTest && !string.IsNullOrEmpty(sku);
            if (onResult != null)
            {
                onResult(sku, paid);
            }
        }
    }
}

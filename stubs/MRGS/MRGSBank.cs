// Part of the real-money store SDK stand-in (the MRGS bank): buying a product. No money is ever
// taken: every purchase is answered as not paid (failed) unless a test calls SetPaidForTest.
using System;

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

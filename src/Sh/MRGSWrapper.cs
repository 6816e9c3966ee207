namespace Sh
{
    using System.Linq;
    using MRGS;
    using Utils.Log;

    /// <summary>
    /// The game's side of the real-money store (the MRGS bank SDK, a stand-in here): buys an
    /// IBuyable under its SKU and reports the outcome to ShopManager, which tracks the single
    /// purchase in progress.
    /// </summary>
    public static class MRGSWrapper
    {
        public static void Buy(IBuyable buyable)
        {
            ShopManager.DiamondPurchaseStarted(buyable);
            MRGSBank.BuyProduct(buyable.GetSku(), OnPurchaseResult);
        }

        /// <summary>
        /// Asks the store for the prices of the settings' real-money products and hands them to ShopManager.
        /// </summary>
        public static void LoadPrices()
        {
            var purchases = DataHelper.GetDiamondsList().Select(diamond => new RealPurchase(diamond.SkusInfo)).Concat(DataHelper.GetPremiumRealPurchases())
                .Concat(DataHelper.GetFestivalShopPurhases()).Concat(DataHelper.Presents.GetAllRealPurchases());
            MRGSBank.LoadProducts(purchases.Select(purchase => purchase.GetSku()).Where(sku => sku != null).Distinct(),
                products => ShopManager.SetDiamondPrices(products.Select(product => new ProductsDidFinishedInfo(product.Key, product.Value))));
        }

        /// <summary>
        /// Tells the player that another purchase is still being processed.
        /// </summary>
        public static void DisplayTransactionInProgressMessage()
        {
            Main.Instance.GuiManager.ShowMessage(Localization.Get("LID.Shop.TransactionInProgress"));
        }

        public const string SupportUrlVariable = "GAME_SUPPORT_URL";

        /// <summary>
        /// The device's id, made once and kept on the device.
        /// </summary>
        public static string GetDeviceId()
        {
            string id = SharedData.Common.LoadString("MRGSWrapper.DeviceId", string.Empty);
            if (id.Length == 0)
            {
                id = System.Guid.NewGuid().ToString("N");
                SharedData.Common.SaveString("MRGSWrapper.DeviceId", id);
            }
            return id;
        }

        /// <summary>
        /// Opens the support page (GAME_SUPPORT_URL) on its "make a request" category.
        /// </summary>
        public static void OpenSupportOnMakeRequestCategory()
        {
            string url = System.Environment.GetEnvironmentVariable(SupportUrlVariable);
            if (string.IsNullOrEmpty(url))
            {
                Logger.Warning("No support page is set in " + SupportUrlVariable);
                return;
            }
            UnityEngine.Application.OpenURL(url + (url.Contains("?") ? "&" : "?") + "category=make_request");
        }

        private static void OnPurchaseResult(string sku, bool paid)
        {
            Logger.LogFormat("MRGSWrapper.OnPurchaseResult {0} paid={1}", sku, paid);
            ShopManager.DiamondPurchaseCompleted(paid);
        }
    }
}

namespace Sh
{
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
        /// Tells the player that another purchase is still being processed.
        /// </summary>
        public static void DisplayTransactionInProgressMessage()
        {
            Main.Instance.GuiManager.ShowMessage(Localization.Get("LID.Shop.TransactionInProgress"));
        }

        private static void OnPurchaseResult(string sku, bool paid)
        {
            Logger.LogFormat("MRGSWrapper.OnPurchaseResult {0} paid={1}", sku, paid);
            ShopManager.DiamondPurchaseCompleted(paid);
        }
    }
}

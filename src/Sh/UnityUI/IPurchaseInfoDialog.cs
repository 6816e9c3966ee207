namespace Sh.UnityUI
{
    /// <summary>
    /// An info dialog that can carry the buy button of a shop good and closes on purchase.
    /// </summary>
    public interface IPurchaseInfoDialog
    {
        BuyShopGoodEntityButton GetPurchaseButton();
        void HideOnPurchase();
    }
}

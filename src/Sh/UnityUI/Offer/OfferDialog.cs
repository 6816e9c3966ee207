using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI.Offer
{
    /// <summary>
    /// Shows the offers the session holds for the dialog (the main screen's Offers button).
    /// </summary>
    public class OfferDialog : BaseDialog
    {
    }
}

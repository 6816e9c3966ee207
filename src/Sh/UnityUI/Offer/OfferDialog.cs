using Sh.Offers;
using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI.Offer
{
    /// <summary>
    /// Shows the offers the session holds for the dialog (the main screen's Offers button).
    /// </summary>
    public class OfferDialog : BaseDialog
    {
        private IOffer _offer;
        private bool _isAutoShowed;

        /// <summary>
        /// Opens the dialog on one offer; isAutoShowed tells that the game opened it by itself, not
        /// the player.
        /// </summary>
        public void ShowOffer(IOffer offer, bool isAutoShowed)
        {
            _offer = offer;
            _isAutoShowed = isAutoShowed;
        }
    }
}

using System.Linq;
using Sh.Offers;
using Sh.Rewards;
using Sh.UnityUI.GuiSystem;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Offer
{
    /// <summary>
    /// Shows the offers the session holds for the dialog (the main screen's Offers button): the
    /// offer's title, rewards, store price and time left, with a buy and a close.
    /// </summary>
    public class OfferDialog : BaseDialog
    {
        [SerializeField] private Text _titleLabel;
        [SerializeField] private Text _rewardsLabel;
        [SerializeField] private Text _priceLabel;
        [SerializeField] private Text _timeLeftLabel;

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
            Refresh();
        }

        /// <summary>
        /// Opened by the player without an offer, the dialog shows the first of the session's offers.
        /// </summary>
        private void Start()
        {
            if (_offer == null)
            {
                ShowOffer(Main.Instance.Session.Offers.GetOffersForDialog().OfType<IOffer>().FirstOrDefault(), false);
            }
        }

        private void Refresh()
        {
            var offer = _offer as Sh.Offers.Offer;
            if (offer == null)
            {
                return;
            }
            _titleLabel.text = Localization.Get(offer.Settings.Display.NewsMessage.Title);
            _rewardsLabel.text = string.Join(", ", offer.GetRewardsForUi(false).Select(RewardsHelper.GetLocalizedFullName));
            RealPurchase purchase = offer.GetPurchase();
            _priceLabel.text = purchase != null ? "$" + purchase.PriceUsd : string.Empty;
            _timeLeftLabel.text = DateUtils.FormatSeconds(offer.GetDeadTime() - GameTime.ServerTime);
        }

        public void OnBuyClicked()
        {
            Main.Instance.Session.Offers.PurchaseOffer(_offer);
        }
    }
}

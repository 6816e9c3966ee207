/*
 * Premium-account shop dialog that shows one of three content panels for a premium good and keeps
 * it in step with premium and offer state. Init fills the feature list and calls RefreshView.
 * RefreshView sets the title, shows only the panel chosen by GetActiveContent, reloads the castle
 * icon when the offer state changes, and schedules another refresh for when an active premium runs
 * out. Purchase buttons start a purchase and refresh at once. Event subscriptions exist only
 * between OnEnable and OnDisable, and a stored timer coroutine is started again on enable.
 */
using System.Collections;
using Sh;
using Sh.ResourceLoading.Icons;
using Sh.UnityUI;
using Sh.UnityUI.GuiSystem;
using Welrevel.ServerInteraction;
using Welrevel.Settings;
using UnityEngine;
using UnityEngine.UI;

namespace Welrevel.UnityUI.Dialogs.Premium
{
    public class PremiumShopDialog : BaseDialog
    {
        [SerializeField] private Text _titleText;
        [SerializeField] private Transform _container;
        [SerializeField] private RectTransform _scrollIcon;
        [SerializeField] private PremiumFeatureDescriptionContent _premiumFeaturePrefab;

        [SerializeField] private DefaultContent _defaultContent;
        [SerializeField] private OfferContent _offerContent;
        [SerializeField] private MerchantContent _merchantContent;

        /// <summary>
        /// Holds the pending end-of-premium wait, so OnEnable can start it if the dialog was
        /// inactive at refresh time, and PremiumStateOnPremiumChanged can stop it.
        /// </summary>
        private IEnumerator _coroutine;
        private PremiumGoodEntity _premiumGoodEntity;
        
        /// <summary>
        /// Offer state seen by the previous RefreshView; it is null until the first refresh, so the
        /// first refresh always loads the icon.
        /// </summary>
        private bool? _lastKnownOfferState;
        /// <summary>
        /// Set when an offer purchase is started; RefreshView then hides the dialog once the offer
        /// turns inactive.
        /// </summary>
        private bool _tryBuyOfferNow;
        /// <summary>
        /// Set by the merchant purchase; OnShopGoodPurchaseComplete hides the dialog only while
        /// this is true.
        /// </summary>
        private bool _tryBuyMerchantNow;

        /// <summary>
        /// Every other member reads _premiumGoodEntity, so this must be called first. Each call
        /// adds one feature row per description under _container and leaves existing rows in place.
        /// </summary>
        public void Init(PremiumGoodEntity premiumGoodEntity)
        {
            _premiumGoodEntity = premiumGoodEntity;
            
            var descriptions = DataHelper.GetPremiumAccount(_premiumGoodEntity.GetPremiumId()).DescriptionsList;
            
            foreach (var description in descriptions)
            {
                var content = Instantiate(_premiumFeaturePrefab, _container);
                content.Init(description);
            }

            RefreshView();
        }
        
        private bool IsGoodFromNormalShop()
        {
            return _premiumGoodEntity.GetShop() is NormalShop;
        }

        /// <summary>
        /// Goods that are not from a NormalShop always get the merchant panel. For normal-shop
        /// goods, an active offer picks the offer panel and otherwise the default panel is used.
        /// For example, a NormalShop good with IsOfferActive true gets _offerContent.
        /// </summary>
        private IPremiumShopDialogContent GetActiveContent()
        {
            if (!IsGoodFromNormalShop()) return _merchantContent;
            return _premiumGoodEntity.IsOfferActive() ? (IPremiumShopDialogContent)_offerContent : _defaultContent;
        }

        /// <summary>
        /// Uses the throbber and castle image of whichever panel is active now. The image is
        /// revealed only in the loader's completion callback, and the RawIconLoader component is
        /// reused if one is already on this object.
        /// </summary>
        private void LoadIcon()
        {
            var content = GetActiveContent();
            var castleImage = content.CastleImage;
            var throbber = content.CastleThrobber;
            
            castleImage.gameObject.SetActive(false);
            throbber.SetActive(true);

            var rawIconLoader = GetComponent<RawIconLoader>();
            if (rawIconLoader == null)
            {
                rawIconLoader = gameObject.AddComponent<RawIconLoader>();
            }
            rawIconLoader.Load(castleImage, () =>
            {
                castleImage.gameObject.SetActive(true);
                throbber.SetActive(false);
            }, _premiumGoodEntity.GetIconName());
        }

        private void RefreshView()
        {
            var premiumState = Main.Instance.Session.PremiumState;
            var isPremiumActive = premiumState.IsPremiumActive();
            _titleText.text = Localization.Get(isPremiumActive ? "LID.Premium.PremiumActive" : "LID.Premium.PremiumInactive");
            
            var activeContent = GetActiveContent();

            // Equals compares the boxed structs, and structs of different types never match, so
            // only the panel of the same type as activeContent is shown and the other two
            // deactivate their roots.
            _defaultContent.SetVisible(Equals(activeContent, _defaultContent), _premiumGoodEntity);
            _offerContent.SetVisible(Equals(activeContent, _offerContent), _premiumGoodEntity);
            _merchantContent.SetVisible(Equals(activeContent, _merchantContent), _premiumGoodEntity);

            var isOfferActive = _premiumGoodEntity.IsOfferActive();
            // This block runs only on the first refresh or when the offer state flips. For
            // example, suppose the offer was bought (_tryBuyOfferNow set) and then turns inactive.
            // The dialog hides and returns before the icon load and the timer step. Otherwise the
            // icon is reloaded for the panel that is now active.
            if (!_lastKnownOfferState.HasValue || _lastKnownOfferState.Value != isOfferActive)
            {
                _lastKnownOfferState = isOfferActive;
                if (!isOfferActive && _tryBuyOfferNow)
                {
                    Hide();
                    return;
                }
                
                LoadIcon();
            }

            // While premium runs without an offer, a coroutine waits GetTimeToEnd seconds and then
            // refreshes. If the object is inactive, only the enumerator is stored.
            if (!isOfferActive && isPremiumActive)
            {
                _coroutine = WaitForEndOfTime(premiumState.GetTimeToEnd());
                if (gameObject.activeInHierarchy)
                {
                    StartCoroutine(_coroutine);
                }
            }
        }

        /// <summary>
        /// Shows the scroll hint icon only while the y component is above zero.
        /// </summary>
        public void OnScrollMoved(Vector2 value)
        {
            _scrollIcon.gameObject.SetActive(value.y > 0);
        }

        /// <summary>
        /// The short, long and merchant handlers each pass their matching RealPurchase to
        /// TryCompletePurchase, then refresh immediately.
        /// </summary>
        public void OnShortPremiumButton()
        {
            _premiumGoodEntity.TryCompletePurchase(_premiumGoodEntity.GetSmallPremiumRealPurchase());
            RefreshView();
        }

        public void OnLongPremiumButton()
        {
            _premiumGoodEntity.TryCompletePurchase(_premiumGoodEntity.GetLargePremiumRealPurchase());
            RefreshView();
        }

        /// <summary>
        /// Buys through the offers manager rather than through the good. If no offer premium is
        /// found, it logs an error and leaves _tryBuyOfferNow unset.
        /// </summary>
        public void OnOfferPremiumButton()
        {
            var offersManager = Main.Instance.Session.Offers;
            var premiumWrapper = offersManager.TryGetOfferPremium();
            if (premiumWrapper == null)
            {
                Utils.Log.Logger.Error("Can not find premium.");
                return;
            }
            _tryBuyOfferNow = true;
            offersManager.PurchaseOffer(premiumWrapper.Offer);
            RefreshView();
        }

        public void OnMerchantPremiumButton()
        {
            _premiumGoodEntity.TryCompletePurchase(_premiumGoodEntity.GetMerchantRealPurchase());
            _tryBuyMerchantNow = true;
            RefreshView();
        }
        
        /// <summary>
        /// After the remaining premium seconds pass, the refresh shows the panels in their
        /// non-active premium state.
        /// </summary>
        private IEnumerator WaitForEndOfTime(int cooldown)
        {
            yield return new WaitForSeconds(cooldown);
            RefreshView();
        }

        /// <summary>
        /// Every subscription made here is removed one for one in OnDisable.
        /// </summary>
        private void OnEnable()
        {
            if (_coroutine != null)
            {
                StartCoroutine(_coroutine);
            }
            
            Main.Instance.Session.PremiumState.PremiumChanged += PremiumStateOnPremiumChanged;
            Main.Instance.Session.Offers.OfferChanged.Add(RefreshView);
            ShopManager.OnShopGoodPurchaseComplete += OnShopGoodPurchaseComplete;
        }

        private void OnDisable()
        {
            Main.Instance.Session.PremiumState.PremiumChanged -= PremiumStateOnPremiumChanged;
            Main.Instance.Session.Offers.OfferChanged.Remove(RefreshView);
            ShopManager.OnShopGoodPurchaseComplete -= OnShopGoodPurchaseComplete;
        }
        
        /// <summary>
        /// The pending wait is stopped first, because RefreshView may store a new wait based on the
        /// changed remaining time.
        /// </summary>
        private void PremiumStateOnPremiumChanged()
        {
            if (_coroutine != null)
            {
                StopCoroutine(_coroutine);
            }
            
            RefreshView();
        }

        private void OnShopGoodPurchaseComplete(IShopGoodEntity shopGood)
        {
            // Uses reference comparison, so only a completion for this exact good can close the
            // dialog.
            if (shopGood == null || shopGood != _premiumGoodEntity) return;
            if (_tryBuyMerchantNow)
            {
                Hide();
            }
        }

        /// <summary>
        /// Label, price text and throbber for one purchase button. An empty price string from
        /// ShopManager.DiamondPrices shows the throbber in place of the price text; any other value
        /// shows the text.
        /// </summary>
        [System.Serializable]
        private struct PriceButton
        {
            [SerializeField] private Text _text;
            [SerializeField] private Text _priceText;
            [SerializeField] private GameObject _throbber;

            public void UpdateView(string text, RealPurchase purchase)
            {
                _text.text = text;
                
                var priceFromServer = ShopManager.DiamondPrices.GetPrice(purchase);
                _priceText.text = priceFromServer;

                if (priceFromServer == string.Empty)
                {
                    _throbber.gameObject.SetActive(true);
                    _priceText.gameObject.SetActive(false);
                }
                else
                {
                    _throbber.gameObject.SetActive(false);
                    _priceText.gameObject.SetActive(true);
                }
            }
        }

        /// <summary>
        /// Panel for normal-shop goods with no active offer. It shows the activation text if
        /// premium never expired, the completed marker if it expired, or the timer while it is
        /// active.
        /// </summary>
        [System.Serializable]
        private struct DefaultContent : IPremiumShopDialogContent
        {
            [SerializeField] private GameObject _root;
            [SerializeField] private Timer _timer;
            [SerializeField] private Text _timerText;
            [SerializeField] private Text _activatePremiumText;
            [SerializeField] private GameObject _premiumCompleated;
            [SerializeField] private Color _defaultTimeColor;
            [SerializeField] private Color _leftTimeColor;
            [SerializeField] private PriceButton _shortPremiumButton;
            [SerializeField] private PriceButton _longPremiumButton;
            
            [SerializeField] private GameObject _castleThrobber;
            public GameObject CastleThrobber => _castleThrobber;
            
            [SerializeField] private Image _castleImage;
            public Image CastleImage => _castleImage;
            
            public void SetVisible(bool visible, PremiumGoodEntity shopGood)
            {
                _root.SetActive(visible);
                if (!visible) return;

                var premiumState = Main.Instance.Session.PremiumState;
                var isPremiumActive = premiumState.IsPremiumActive();
                
                _activatePremiumText.gameObject.SetActive(!isPremiumActive && !premiumState.IsPremiumWasExpired());
                _premiumCompleated.gameObject.SetActive(!isPremiumActive && premiumState.IsPremiumWasExpired());
                _timer.gameObject.SetActive(isPremiumActive);

                if (isPremiumActive)
                {
                    var leftTime = premiumState.GetTimeToEnd();
                    _timer.Init(leftTime);
                    // The timer switches to _leftTimeColor once the remaining seconds are at or
                    // below RestTimeShowHintToBuy. For example, a threshold of 100 with 50 seconds
                    // left uses that colour.
                    _timerText.color = leftTime > DataHelper.GetPremiumAccount(premiumState.Id).RestTimeShowHintToBuy ? _defaultTimeColor : _leftTimeColor;
                }

                var template = isPremiumActive ? "LID.Premium.RenewPremiumButton" : "LID.Premium.BuyPremiumButton";

                // Durations are converted from seconds to days, and that day count is passed to
                // the localized duration template.
                var shordPremiumButtonText = Localization.GetDurationDependent(template, DateUtils.GetDaysFromSeconds(shopGood.GetSmallPremiumDuration()));
                _shortPremiumButton.UpdateView(shordPremiumButtonText, shopGood.GetSmallPremiumRealPurchase());
                
                var longPremiumButtonText = Localization.GetDurationDependent(template, DateUtils.GetDaysFromSeconds(shopGood.GetLargePremiumDuration()));
                _longPremiumButton.UpdateView(longPremiumButtonText, shopGood.GetLargePremiumRealPurchase());
            }
        }

        /// <summary>
        /// Panel for normal-shop goods with an active offer. It adds an offer button next to the
        /// short and long buttons, and all three use renew or buy wording.
        /// </summary>
        [System.Serializable]
        private struct OfferContent : IPremiumShopDialogContent
        {
            [SerializeField] private GameObject _root;
            [SerializeField] private Text _descriptionLabel;
            [SerializeField] private PriceButton _shortPremiumButton;
            [SerializeField] private PriceButton _longPremiumButton;
            [SerializeField] private PriceButton _offerPremiumButton;
            
            [SerializeField] private GameObject _castleThrobber;
            public GameObject CastleThrobber => _castleThrobber;
            
            [SerializeField] private Image _castleImage;
            public Image CastleImage => _castleImage;

            public void SetVisible(bool visible, PremiumGoodEntity shopGood)
            {
                _root.SetActive(visible);
                if (!visible) return;

                var premiumState = Main.Instance.Session.PremiumState;
                var isPremiumActive = premiumState.IsPremiumActive();
                
                _descriptionLabel.text = Localization.Get(isPremiumActive ? "LID.Premium.AddTime" : "LID.Premium.ActivatePremium");
                
                var template = isPremiumActive ? "LID.Premium.RenewPremiumButton" : "LID.Premium.BuyPremiumButton";

                var shordPremiumButtonText = Localization.GetDurationDependent(template, DateUtils.GetDaysFromSeconds(shopGood.GetSmallPremiumDuration()));
                _shortPremiumButton.UpdateView(shordPremiumButtonText, shopGood.GetSmallPremiumRealPurchase());
                
                var longPremiumButtonText = Localization.GetDurationDependent(template, DateUtils.GetDaysFromSeconds(shopGood.GetLargePremiumDuration()));
                _longPremiumButton.UpdateView(longPremiumButtonText, shopGood.GetLargePremiumRealPurchase());

                var offerPremiumButtonText = Localization.GetDurationDependent(template, DateUtils.GetDaysFromSeconds(shopGood.GetOfferPremiumDuration()));
                _offerPremiumButton.UpdateView(offerPremiumButtonText, shopGood.GetOfferPremiumRealPurchase());
            }
        }
        
        /// <summary>
        /// Panel for goods from a shop other than NormalShop: a single merchant buy button plus the
        /// good's localized discount text.
        /// </summary>
        [System.Serializable]
        private struct MerchantContent : IPremiumShopDialogContent
        {
            [SerializeField] private GameObject _root;
            [SerializeField] private Text _descriptionLabel;
            [SerializeField] private PriceButton _buyPremiumButton;
            [SerializeField] private Text _discountLabel;
            
            [SerializeField] private GameObject _castleThrobber;
            public GameObject CastleThrobber => _castleThrobber;
            
            [SerializeField] private Image _castleImage;
            public Image CastleImage => _castleImage;

            public void SetVisible(bool visible, PremiumGoodEntity shopGood)
            {
                _root.SetActive(visible);
                if (!visible) return;

                var premiumState = Main.Instance.Session.PremiumState;
                var isPremiumActive = premiumState.IsPremiumActive();
                
                _descriptionLabel.text = Localization.Get(isPremiumActive ? "LID.Premium.AddTime" : "LID.Premium.ActivatePremium");
                
                var template = isPremiumActive ? "LID.Premium.RenewPremiumButton" : "LID.Premium.BuyPremiumButton";

                var premiumButtonText = Localization.GetDurationDependent(template, DateUtils.GetDaysFromSeconds(shopGood.GetMerchantDuration()));
                _buyPremiumButton.UpdateView(premiumButtonText, shopGood.GetMerchantRealPurchase());

                _discountLabel.text = shopGood.GetLocalizedDiscount();
            }
        }

        /// <summary>
        /// Opening the dialog closes chat, and clicking outside the dialog does not close it.
        /// </summary>
        public override bool ShouldCloseChat()
        {
            return true;
        }

        public override bool ShouldBeClosedByClickOutside()
        {
            return false;
        }
    }
}

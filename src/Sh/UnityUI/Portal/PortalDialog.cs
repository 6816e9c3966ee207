/*
 * Hosts the portal screen, which shows one content page at a time under _contentPageTransform. The
 * shop and rating buttons switch between their own page and the main page. A change goes through
 * ToggleContent and TryChangePage to the close animation. OnClosePageAnimationComplete then swaps
 * in the new instance and plays the open animation, and OnOpenAnimationComplete ends the change.
 * Portal events subscribed in Start and removed in OnDestroy keep the resource label, the rating
 * previews and the current page up to date.
 */
using Sh.UI;
using UnityEngine;
using UnityEngine.UI;
using Sh.UnityUI.GuiSystem;
using Sh.ClientCore.Utility;

namespace Sh.UnityUI.Portal
{
    public class PortalDialog : BaseDialog
    {
        [SerializeField] private RectTransform _contentPageTransform;
        [SerializeField] private Image _npcImage;
        [SerializeField] private Text _ourResourcesLabel;
        [SerializeField] private Text _ratingEmptyLabel;
        [SerializeField] private PortalRatingTopMain _ratingTopPrefab;

        [SerializeField] private Sprite _openButtonSprite;
        [SerializeField] private Sprite _closeButtonSprite;

        [SerializeField] private Image _shopButton;
        [SerializeField] private Image _shopButtonBlackout;
        [SerializeField] private Text _shopTextLabel;

        [SerializeField] private Image _ratingButton;
        [SerializeField] private Image _ratingButtonBlackout;
        [SerializeField] private Text _ratingTextLabel;

        [SerializeField] private Animator _animator;

        [SerializeField] private PortalDialogContentPageMain _mainContent;
        [SerializeField] private PortalDialogContentPageShop _shopContent;
        [SerializeField] private PortalDialogContentPageRating _ratingContent;

        [SerializeField] private RectTransform _resourceDescriptionBackground;

        [SerializeField] private PortalDialogTutorial _tutorial;
        [SerializeField] private Sh.ResourceLoading.Icons.RawIconLoader _iconLoader;
        private Texture _npcTexture;
        private const string OpenPageAnimationName = "PortalDialogOpenPage";
        private const string ClosePageAnimationName = "PortalDialogClosePage";

        /// <summary>
        /// Live clone of the shown page; it is compared with prefabs by type, since it is never the
        /// prefab object itself.
        /// </summary>
        private BasePortalDialogContent _currentContent;
        /// <summary>
        /// Prefab of the page being switched to; it stays non-null from TryChangePage until
        /// OnOpenAnimationComplete, and while it is set every other page change is refused.
        /// </summary>
        private BasePortalDialogContent _nextContent;

        public void TryStartTutorial()
        {
            _tutorial.TryStartTutorial();
        }

        protected void Start()
        {
            // OnDestroy removes the same four handlers, so both lists must stay in step.
            var portal = Main.Instance.TravelMap.Portal;
            portal.OnBattlesPhaseEnded += OnBattlesPhaseEnded;
            portal.OnEventEnded += OnEventEnded;
            portal.OnPortalResourcesChanged += OnPortalResourcesChanged;
            portal.OnStateChanged += OnStateChanged;
            // The NPC image stays hidden until the icon has loaded; the tutorial is then told, so
            // it can replace its throbber with a copy of the icon.
            _iconLoader.Load(_npcImage, () =>
            {
                _npcImage.gameObject.SetActive(true);
                if (_tutorial != null)
                {
                    _tutorial.NpcIconLoaded();
                }
            }, "Trader");
            _ourResourcesLabel.text = StringUtils.FormatInt(portal.GetLocationPortalResourceValue());
            UpdateTopRatingWinners();

            // The first page skips the open animation, so its OnShowComplete is called here by
            // hand.
            _currentContent = Instantiate(_mainContent);
            _currentContent.RectTransform.SetParent(_contentPageTransform, false);
            _currentContent.OnShowComplete();

            ChangeRatingButtonState(false);
            ChangeShopButtonState(false);
            // Pushed here and popped in OnDestroy, so the portal style is on the stack for the
            // dialog's lifetime.
            Main.Instance.GuiManager.Styles.PushStyle(StyleType.Portal);
        }

        protected void OnDestroy()
        {
            var portal = Main.Instance.TravelMap.Portal;
            portal.OnBattlesPhaseEnded -= OnBattlesPhaseEnded;
            portal.OnEventEnded -= OnEventEnded;
            portal.OnPortalResourcesChanged -= OnPortalResourcesChanged;
            portal.OnStateChanged -= OnStateChanged;
            Resources.UnloadAsset(_npcTexture);
            _npcTexture = null;
            Main.Instance.GuiManager.Styles.PopStyle(StyleType.Portal);
        }

        /// <summary>
        /// Rebuilds the winner previews from the _ratingTopPrefab template: old clones under its
        /// parent are removed, then one clone is added per winner with rank i + 1, so the first
        /// winner gets place 1.
        /// </summary>
        private void UpdateTopRatingWinners()
        {
            var topWinners = Main.Instance.TravelMap.Portal.GetRatingTopWinners();

            _ratingEmptyLabel.gameObject.SetActive(topWinners.Count == 0);
            // GetComponentsInChildren skips inactive objects by default, so an inactive template
            // is left alone while the activated clones are collected.
            var previews = _ratingTopPrefab.transform.parent.GetComponentsInChildren<PortalRatingTopMain>();
            foreach (var preview in previews)
            {
                // Destroy takes effect at the end of the frame, so each clone is detached first to
                // leave the layout at once.
                preview.transform.SetParent(null);
                Destroy(preview.gameObject);
            }

            for (var i = 0; i < topWinners.Count; i++)
            {
                var winner = topWinners[i];
                var preview = Instantiate(_ratingTopPrefab, _ratingTopPrefab.transform.parent, false);
                preview.gameObject.SetActive(true);
                preview.Init(i + 1, winner);
            }
        }

        private void OnBattlesPhaseEnded()
        {
            // Exact type match; only the main page has the event-ended animation.
            if (_currentContent != null && _currentContent.GetType() == typeof(PortalDialogContentPageMain))
            {
                var content = (PortalDialogContentPageMain)_currentContent;
                content.TryPlayEventEndedAnimation();
            }
        }

        private void OnEventEnded()
        {
            Main.Instance.GuiManager.ShowMessage(Localization.Get("LID.Portal.Event.Ended"));
            Hide(false);
        }

        /// <summary>
        /// True when the prefab's page is shown or is the target of the pending change. This reads
        /// _currentContent without a null check, so Start must have run.
        /// </summary>
        private bool IsContentActive(BasePortalDialogContent prefab)
        {
            return _currentContent.GetType() == prefab.GetType() ||
                   (_nextContent != null && _nextContent.GetType() == prefab.GetType());
        }

        /// <summary>
        /// Asking for a page that is shown or pending returns to the main page instead. Example: on
        /// the shop page, a shop click hides shop (which resets its button) and shows main. On the
        /// main page, a main request fails in TryChangePage and nothing happens.
        /// </summary>
        private void ToggleContent(BasePortalDialogContent prefab)
        {
            if (IsContentActive(prefab))
            {
                if (TryChangePage(_mainContent))
                {
                    _currentContent.OnHideBegin(this);
                    // The show hook runs on the prefab, not on the clone made later; the shown
                    // overrides use only the dialog argument.
                    _mainContent.OnShowBegin(this);
                }
            }
            else
            {
                if (TryChangePage(prefab))
                {
                    _currentContent.OnHideBegin(this);
                    prefab.OnShowBegin(this);
                }
            }
        }

        public void OnShopClicked()
        {
            ToggleContent(_shopContent);
        }

        /// <summary>
        /// True draws the button as closing an open page, with the close sprite and no blackout;
        /// false restores the open sprite and the blackout.
        /// </summary>
        public void ChangeShopButtonState(bool isPageOpened)
        {
            if (isPageOpened)
            {
                _shopButton.sprite = _closeButtonSprite;
                _shopButtonBlackout.gameObject.SetActive(false);
                _shopTextLabel.text = Localization.Get("LID.Portal.Shop.Button.Close");
            }
            else
            {
                _shopButton.sprite = _openButtonSprite;
                _shopButtonBlackout.gameObject.SetActive(true);
                _shopTextLabel.text = Localization.Get("LID.Portal.Shop.Button.Open");
            }
        }

        public void OnRatingClicked()
        {
            ToggleContent(_ratingContent);
        }

        public void OnHidePageClicked()
        {
            ToggleContent(_mainContent);
        }

        public void ChangeRatingButtonState(bool isPageOpened)
        {
            if (isPageOpened)
            {
                _ratingButton.sprite = _closeButtonSprite;
                _ratingButtonBlackout.gameObject.SetActive(false);
                _ratingTextLabel.text = Localization.Get("LID.Portal.Rating.Button.Close");
            }
            else
            {
                _ratingButton.sprite = _openButtonSprite;
                _ratingButtonBlackout.gameObject.SetActive(true);
                _ratingTextLabel.text = Localization.Get("LID.Portal.Rating.Button.Open");
            }
        }

        /// <summary>
        /// Returns false while another change is pending or when the shown page already has the
        /// prefab's type.
        /// </summary>
        private bool TryChangePage(BasePortalDialogContent prefab)
        {
            if (_nextContent != null || (_currentContent != null && _currentContent.GetType() == prefab.GetType()))
            {
                return false;
            }
            _nextContent = prefab;
            // With no page shown there is nothing to close, so the swap runs at once.
            if (_currentContent != null)
            {
                _animator.Rebind();
                _animator.Play(ClosePageAnimationName);
            }   
            else
            {
                OnClosePageAnimationComplete();
            }
            return true;
        }

        /// <summary>
        /// Clears the container, places a clone of the pending prefab in it and plays the open
        /// animation; with nothing pending it does nothing.
        /// </summary>
        private void OnClosePageAnimationComplete()
        {
            if (_nextContent != null)
            {
                UIUtils.DestroyChildren(_contentPageTransform);
                _currentContent = Instantiate(_nextContent);
                _currentContent.RectTransform.SetParent(_contentPageTransform, false);
                _animator.Play(OpenPageAnimationName);
            }
        }

        /// <summary>
        /// Clearing _nextContent here lets the next TryChangePage through.
        /// </summary>
        private void OnOpenAnimationComplete()
        {
            if (_currentContent != null)
            {
                _currentContent.OnShowComplete();
            }
            _nextContent = null;
        }

        private void OnPortalResourcesChanged(int resourceValue)
        {
            _ourResourcesLabel.text = StringUtils.FormatInt(resourceValue);
        }

        private void OnStateChanged()
        {
            UpdateTopRatingWinners();
            if (_currentContent != null)
            {
                _currentContent.OnStateChanged();
            }
        }

        /// <summary>
        /// Switches to the main page with no animation, calling the hide and show hooks in order.
        /// It returns at once if no page exists yet, or if main is shown or pending.
        /// </summary>
        public void ShowMainPageImmediately()
        {
            if (_currentContent == null || IsContentActive(_mainContent))
            {
                return;
            }
            _currentContent.OnHideBegin(this);
            _currentContent.OnHideComplete();
            UIUtils.DestroyChildren(_contentPageTransform);
            _currentContent = Instantiate(_mainContent, _contentPageTransform, false);
            _currentContent.OnShowBegin(this);
            _currentContent.OnShowComplete();
        }

        public void OnDarkSoulsClicked()
        {
            var tooltip = Main.Instance.GuiManager.ShowTooltip<DarkSoulsTooltip>(this,
                _resourceDescriptionBackground.position);
            tooltip.Flip();
        }

        /// <summary>
        /// The dialog stays open when the player clicks outside it.
        /// </summary>
        public override bool ShouldBeClosedByClickOutside()
        {
            return false;
        }
    }
}

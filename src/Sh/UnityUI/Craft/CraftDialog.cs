/*
 * Drives the workshop crafting dialog: the player picks a craft element by rarity, starts crafting
 * it, pays to finish it early or collects it when ready, and then claims the reward. Init finds
 * the WorkshopRoomStateHolder on the room, moves the event subscriptions onto it, and draws the
 * running craft if there is one. Refresh is the central redraw: it resolves the element's group,
 * resets the result widgets and calls the Init* helpers in a fixed order. While crafting runs, a
 * coroutine polls the workshop once per second and redraws when the craft stops. Two flags gate
 * input: _waitingResponseForceCraft hides navigation and makes the dialog modal, and
 * _isClaimRewardStateActive freezes Refresh until the reward is claimed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Sh.ClientCore.Utility;
using Sh.Checkers;
using Sh.Rooms;
using Sh.ServerInteraction;
using Sh.Settings;
using static Sh.Settings.CraftRules.Types;
using static Sh.Settings.LocationFeature.Types;
using static Sh.Settings.Resources.Types;
using Sh.Storage;
using Sh.UI;
using Sh.UnityUI.GuiSystem;
using Sh.Utils;
using Log = Sh.Utils.Log;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Craft
{
    public class CraftDialog : BaseRoomDialog
    {
        /// <summary>
        /// The header icon shows this stat, and the reward view reads the restriction on this same
        /// stat.
        /// </summary>
        private static readonly UnitStat _fighterUnitStat = UnitStat.FIGHTER;
        /// <summary>
        /// The available-resources panel shows the player's current amount of this resource.
        /// </summary>
        private static readonly ResourceType _craftResourceType = ResourceType.MANA;
        /// <summary>
        /// Animator state names played on _performCraftAnimator when crafting starts and when the
        /// result is shown.
        /// </summary>
        private static readonly string _startCraftAnimation = "CraftStart";
        private static readonly string _completeCraftAnimation = "CraftComplete";

        /// <summary>
        /// The header reads as the group description and "(", then the stat icon, then "min-max)"
        /// taken from the element's suitable fighter range.
        /// </summary>
        [Serializable]
        public struct HeaderLayout
        {
            public Text HeaderBegin;
            public Image StatIcon;
            public Text HeaderEnd;
        }

        /// <summary>
        /// Both layouts are cleared and then refilled from the prefabs, with one PriceView per
        /// resource value and one CraftPieceSlot per piece pack.
        /// </summary>
        [Serializable]
        public struct RequiredResourcesLayout
        {
            public RectTransform CraftPiecesLayout;
            public CraftPieceSlot CraftPieceSlotPrefab;
            public RectTransform PricesLayout;
            public PriceView PriceViewPrefab;
        }

        [Serializable]
        public struct AdditionalCraftPieceLayout
        {
            public AdditionalCraftPieceSlot Slot;
            public Text Description;
        }

        [Serializable]
        public struct CraftProgressLayout
        {
            public Text CreationTime;
        }

        /// <summary>
        /// Inspector references for the selection area and for the buttons that switch between
        /// selecting, crafting, collecting and claiming.
        /// </summary>
        [Serializable]
        public struct SelectCraftElementLayout
        {
            /// <summary>
            /// Pairs a rarity with its slot. The list order matters, because previous/next
            /// navigation wraps using the first and last entries.
            /// </summary>
            [Serializable]
            public struct RarityToSelectCraftElement
            {
                public Rarity Rarity;
                public SelectCraftElement Slot;
            }

            public RectTransform Ribbon;

            public Text TitleLabel;
            public List<RarityToSelectCraftElement> SelectCraftElementSlots;
            public Text SelectedCraftElementDescription;

            public Text CraftFailDescription;
            public Text CraftSuccessEquipmentName;
            public Text CraftSuccessStat;
            public SelectCraftElementBig ActiveCraftElement;
            public Button StartCraftButton;
            public Button ForceCraftButton;
            public PriceView ForceCraftPriceView;
            public Button CompleteCraftButton;
            public Button PreviousElementButton;
            public Button NextElementButton;
            public Button BackButton;
            public Button ClaimRewardButton;
            public GameObject Throbber;
        }

        [Serializable]
        public struct AvailableResourcesLayout
        {
            public RectTransform Layout;
            public PriceView AvailableManaPanelPrefab;
            public CraftPieceSlot AvailableCraftPiecePanelPrefab;
        }

        /// <summary>
        /// Mirrors the chosen additional piece while crafting runs, next to the progress bar that
        /// RoutinedUpdateProgress drives.
        /// </summary>
        [Serializable]
        public struct PerformCraftLayout
        {
            public RectTransform AdditionalCraftPieceRect;
            public AdditionalCraftPieceLayout AdditionalCraftPieceLayout;
            public Sh.UnityUI.ProgressBars.ValueProgressBar Progress;
        }

        [SerializeField] private HeaderLayout _headerLayout;
        [SerializeField] private RequiredResourcesLayout _requiredResourcesLayout;
        [SerializeField] private AdditionalCraftPieceLayout _additionalCraftPieceLayout;
        [SerializeField] private CraftProgressLayout _progressLayout;
        [SerializeField] private SelectCraftElementLayout _selectCraftElementLayout;
        [SerializeField] private AvailableResourcesLayout _availableResourcesLayout;
        [SerializeField] private PerformCraftLayout _performCraftLayout;
        /// <summary>
        /// These objects are hidden while a finished craft waits to be collected and while the
        /// reward view is shown.
        /// </summary>
        [SerializeField] private List<GameObject> _hiddenObjectsInCompleteCraft;

        [SerializeField] private Animator _performCraftAnimator;
        [SerializeField] private Image _anvil;

        [SerializeField] private BlurredBackground _blurredBackground;

        private WorkshopRoomStateHolder _workshop;
        private CraftElementGroup _currentCraftElementGroup;
        private CraftElement _currentCraftElement;
        /// <summary>
        /// Set when the chosen rarity has no element in the current group. It holds a preview
        /// element from DataHelper, and _currentCraftElement stays unchanged.
        /// </summary>
        private CraftElement _fakeCurrentCraftElement;
        /// <summary>
        /// Last rarity drawn by InitSelectedCraftElement; previous/next navigation starts from it.
        /// </summary>
        private Rarity _currentRarity;

        /// <summary>
        /// Cached state of the start button. It starts false, so a first call that passes false
        /// skips restyling and leaves the button as the prefab set it.
        /// </summary>
        private bool _startCraftButtonActive;
        /// <summary>
        /// While true, Refresh returns at once, so the reward view stays until OnClaimRewardClicked
        /// clears it.
        /// </summary>
        private bool _isClaimRewardStateActive;
        /// <summary>
        /// Non-null while the progress coroutine runs, so InitPerformCraftLayout does not start a
        /// second one.
        /// </summary>
        private IEnumerator _routinedUpdateProcess;

        /// <summary>
        /// Set by the workshop's start-complete event and cleared by its complete event. While set,
        /// navigation is blocked, the throbber shows and the dialog is modal.
        /// </summary>
        private bool _waitingResponseForceCraft;

        private Sprite _anvilSprite;

        public CraftDialog()
        {
        }

        protected void Awake()
        {
            // The sprite is kept so OnDestroy can unload the same instance.
            _anvilSprite =
                UIUtils.LoadSpriteFromResourcesAndAssignToImage("Gui/Craft/Anvil", _anvil);
        }

        protected void OnDestroy()
        {
            // Unsubscribing here stops workshop events from calling into a destroyed dialog.
            UIUtils.UnloadResourcesSprite(_anvilSprite);
            UnsubscribeDelegates();
        }

        protected override void Init()
        {
            // This unsubscribes from the previous _workshop before the field is reassigned, so
            // re-initialising never leaves handlers on two workshops or subscribes twice.
            UnsubscribeDelegates();
            _workshop = room.GetComponent<WorkshopRoomStateHolder>();
            if (_workshop == null)
            {
                Log.Logger.Error("WorkshopRoomStateHolder is null!");
                return;
            }

            SubscribeDelegates();

            // Refresh already runs ChangeVisibility, but the loop below then hides every listed
            // object whenever a craft is active, collectable or not.
            if (_workshop.HasActiveCraftElement())
            {
                Refresh(_workshop.GetActiveCraftElement());
                _blurredBackground.CenterOnRoom(room);
                foreach (var obj in _hiddenObjectsInCompleteCraft)
                {
                    obj.gameObject.SetActive(false);
                }

                _performCraftAnimator.Play(_startCraftAnimation);
            }
        }

        private void SubscribeDelegates()
        {
            if (_workshop == null)
            {
                return;
            }

            _workshop.OnStartCompleteCraft += StartCompleteCraftHandler;
            _workshop.OnCompleteCraft += CompleteCraftHandler;
        }

        private void UnsubscribeDelegates()
        {
            if (_workshop == null)
            {
                return;
            }

            _workshop.OnStartCompleteCraft -= StartCompleteCraftHandler;
            _workshop.OnCompleteCraft -= CompleteCraftHandler;
        }

        /// <summary>
        /// The flag must be set before the forced redraw, so that InitSelectCraftElementLayout
        /// hides the buttons and shows the throbber.
        /// </summary>
        private void StartCompleteCraftHandler()
        {
            _waitingResponseForceCraft = true;
            Refresh(_currentCraftElement, true);
        }

        /// <summary>
        /// Reached when the workshop reports the finished craft; it switches the dialog into the
        /// reward view.
        /// </summary>
        private void CompleteCraftHandler(CraftElement craftElement, IList<Reward> completedCraft)
        {
            _waitingResponseForceCraft = false;
            _selectCraftElementLayout.Throbber.SetActive(false);
            RefreshCompletedCraft(completedCraft);
        }

        /// <summary>
        /// Reads the description from _currentCraftElementGroup, not from the element, so the group
        /// must be resolved first. For example, Min 10 and Max 20 give "Desc(" + icon + "10-20)".
        /// </summary>
        private void InitHeaderLayout(CraftElement craftElement)
        {
            _headerLayout.HeaderBegin.text = Localization.Get(_currentCraftElementGroup.Description) + "(";
            _headerLayout.StatIcon.sprite = Main.Instance.SpriteStorages.UnitStatIcons.GetSpriteByStat(_fighterUnitStat);
            _headerLayout.StatIcon.SetNativeSize();
            _headerLayout.HeaderEnd.text = string.Format("{0}-{1})", craftElement.SuitableFighterValue.Min,
                craftElement.SuitableFighterValue.Max);
        }

        /// <summary>
        /// PriceViews and piece slots are created with showEnoughIcon, so each one can mark whether
        /// the player has enough.
        /// </summary>
        private void InitRequiredResourcesLayout(CraftElement craftElement)
        {
            UIUtils.DestroyChildren(_requiredResourcesLayout.PricesLayout);
            foreach (var resourceValue in craftElement.CraftResources.ValuesList)
            {
                PriceView priceView = Instantiate(_requiredResourcesLayout.PriceViewPrefab);
                priceView.Init(resourceValue.Type, resourceValue.Value, showEnoughIcon: true);
                priceView.transform.SetParent(_requiredResourcesLayout.PricesLayout, false);
            }

            UIUtils.DestroyChildren(_requiredResourcesLayout.CraftPiecesLayout);
            foreach (var piecePack in craftElement.CraftPiecesList)
            {
                CraftPieceSlot craftPieceSlot = Instantiate(_requiredResourcesLayout.CraftPieceSlotPrefab);
                craftPieceSlot.Init(piecePack, showEnoughIcon: true);
                craftPieceSlot.transform.SetParent(_requiredResourcesLayout.CraftPiecesLayout, false);
            }
        }

        /// <summary>
        /// Shows the duration after any craft-time reduction feature. For example, 3600 seconds
        /// with an integrated reduction of 0.25 gives floor(900) = 900, so 2700 seconds is
        /// formatted.
        /// </summary>
        private void InitCraftProgressLayout(CraftElement craftElement)
        {
            var initialDuration = craftElement.Duration;
            var reduceDuration = 0;
            if (Main.Instance.Session.Features.HasFeature(FeatureType.CRAFT_TIME_REDUCTION))
            {
                var timeReductionFeature =
                    Main.Instance.Session.Features.GetFeature<TimeReductionFeatureIntegrator>(
                        FeatureType.CRAFT_TIME_REDUCTION);
                reduceDuration = (int) Mathf.Floor(initialDuration * timeReductionFeature.GetIntegratedTimeReduction());
            }

            _progressLayout.CreationTime.text =
                DateUtils.FormatSeconds(initialDuration - reduceDuration, 3);
        }

        /// <summary>
        /// Restyles the start button: text with an Outline gets one of two outline colours, and
        /// every other graphic gets the desaturate material when inactive. The early return skips
        /// this work when the state is unchanged.
        /// </summary>
        private void SetStartCraftButtonActive(bool active)
        {
            if (_startCraftButtonActive == active)
            {
                return;
            }

            var children = _selectCraftElementLayout.StartCraftButton.GetComponentsInChildren<MaskableGraphic>();
            foreach (var child in children)
            {
                var text = child as Text;
                if (text != null)
                {
                    var outline = text.GetComponent<Outline>();
                    if (outline != null)
                    {
                        var buttonTextColor = active ? "#417D0BFF" : "#5F5F5FFF";
                        Color outlineColor;
                        ColorUtility.TryParseHtmlString(buttonTextColor, out outlineColor);
                        outline.effectColor = outlineColor;
                    }
                }
                else
                {
                    child.material = active ? null : Main.Instance.MaterialsCollection.DesaturateMaterial;
                }
            }

            _selectCraftElementLayout.StartCraftButton.interactable = active;
            _startCraftButtonActive = active;
        }

        /// <summary>
        /// The title depends on whether a craft is active and whether it is still running. With no
        /// active craft every rarity slot is unlocked; with one, only the active element's rarity
        /// is unlocked.
        /// </summary>
        private void InitSelectCraftElementLayout(CraftElement craftElement)
        {
            if (_workshop.HasActiveCraftElement())
            {
                _selectCraftElementLayout.TitleLabel.text =
                    Localization.Get(
                        _workshop.IsCraftPerformed() ? "LID.Craft.Active.Title" : "LID.Craft.Ready.Title");
            }
            else
            {
                _selectCraftElementLayout.TitleLabel.text = Localization.Get("LID.Craft.Select.Element.Title");
            }

            foreach (var element in _selectCraftElementLayout.SelectCraftElementSlots)
            {
                var unlocked = !_workshop.HasActiveCraftElement() ||
                               element.Rarity == craftElement.Rarity;
                element.Slot.Init(element.Rarity, unlocked, OnCraftElementSelected, SelectCraftElement.SmallFlashScale);
            }

            _selectCraftElementLayout.ActiveCraftElement.Init(_currentCraftElementGroup, craftElement);

            // Previous, next, start and back are shown only when no craft is active and no
            // response is awaited; back is desaturated rather than hidden.
            _selectCraftElementLayout.PreviousElementButton.gameObject.SetActive(!_workshop
                .HasActiveCraftElement() && !_waitingResponseForceCraft);
            _selectCraftElementLayout.NextElementButton.gameObject.SetActive(!_workshop.HasActiveCraftElement() &&
                                                                             !_waitingResponseForceCraft);

            var backButtonActive = !_workshop.HasActiveCraftElement() && !_waitingResponseForceCraft;
            var buttons = _selectCraftElementLayout.BackButton.GetComponentsInChildren<MaskableGraphic>();
            foreach (var graphic in buttons)
            {
                graphic.material = backButtonActive ? null : Main.Instance.MaterialsCollection.DesaturateMaterial;
            }

            // This re-enables the start button on every full redraw unless a response is awaited,
            // which undoes the false set by a preview selection.
            SetStartCraftButtonActive(!_waitingResponseForceCraft);

            // The claim button is always hidden here; only RefreshCompletedCraft shows it.
            _selectCraftElementLayout.ClaimRewardButton.gameObject.SetActive(false);
            _selectCraftElementLayout.StartCraftButton.gameObject.SetActive(!_workshop.HasActiveCraftElement() &&
                                                                            !_waitingResponseForceCraft);
            // Force and complete are mutually exclusive: force shows while the craft cannot yet be
            // collected, complete once it can.
            _selectCraftElementLayout.ForceCraftButton.gameObject.SetActive(_workshop.HasActiveCraftElement() &&
                                                                            !_workshop.CanCollectCraft() &&
                                                                            !_waitingResponseForceCraft);
            _selectCraftElementLayout.ForceCraftPriceView.Init(ResourceType.DIAMOND, _workshop.GetForcePrice(),
                showEnoughIcon: false, showGreenColor: true);
            _selectCraftElementLayout.CompleteCraftButton.gameObject.SetActive(_workshop.HasActiveCraftElement() &&
                                                                               _workshop.CanCollectCraft() &&
                                                                               !_waitingResponseForceCraft);
            _selectCraftElementLayout.Throbber.SetActive(_waitingResponseForceCraft);

            InitSelectedCraftElement(craftElement.Rarity);
        }

        /// <summary>
        /// With an active craft that has an additional piece, the slot shows a candidate of that
        /// piece with count 1. Otherwise the slot's current piece is re-applied, and a null piece
        /// gives the empty slot.
        /// </summary>
        private void InitAdditionalCraftPieceLayout()
        {
            if (_workshop.HasActiveCraftElement() && _workshop.HasAdditionalPieceId())
            {
                CraftPiece craftPiece = DataHelper.GetCraftPiece(_workshop.GetAdditionalPieceId());
                OnAdditionalCraftPieceChanged(StoredItemFactory.CreateCraftPieceCandidate(craftPiece, 1));
            }
            else
            {
                OnAdditionalCraftPieceChanged(_additionalCraftPieceLayout.Slot.AdditionalCraftPiece);
            }
        }

        /// <summary>
        /// Rebuilds the panel with mana first, then each craft piece flagged ShowInCraftDialog, in
        /// the order DataHelper returns them.
        /// </summary>
        private void InitAvailableResourcesLayout()
        {
            UIUtils.DestroyChildren(_availableResourcesLayout.Layout);
            PriceView manaPriceView = Instantiate(_availableResourcesLayout.AvailableManaPanelPrefab);
            manaPriceView.Init(_craftResourceType, Game.Instance.Location.OurResources.Current.Opt(_craftResourceType),
                showEnoughIcon: false, showGreenColor: false, adaptiveWidth: false);
            manaPriceView.transform.SetParent(_availableResourcesLayout.Layout, false);

            foreach (var craftPiece in DataHelper.GetAllCraftPieces())
            {
                if (!craftPiece.ShowInCraftDialog)
                {
                    continue;
                }

                CraftPieceSlot craftPieceSlot = Instantiate(_availableResourcesLayout.AvailableCraftPiecePanelPrefab);
                craftPieceSlot.InitStoredPiece(craftPiece.Id);
                craftPieceSlot.transform.SetParent(_availableResourcesLayout.Layout, false);
            }
        }

        private void InitPerformCraftLayout()
        {
            // The rect shows only when the piece id is present and positive.
            _performCraftLayout.AdditionalCraftPieceRect.gameObject.SetActive(_workshop.HasAdditionalPieceId() &&
                                                                              _workshop.GetAdditionalPieceId() > 0);
            if (_workshop.HasActiveCraftElement() && _routinedUpdateProcess == null)
            {
                _routinedUpdateProcess = RoutinedUpdateProgress();
                StartCoroutine(_routinedUpdateProcess);
            }
        }

        /// <summary>
        /// Hides the listed objects only when a craft is active and ready to collect, and shows
        /// them in every other case.
        /// </summary>
        private void ChangeVisibility()
        {
            var setVisibility = _workshop.HasActiveCraftElement() && _workshop.CanCollectCraft();
            foreach (var obj in _hiddenObjectsInCompleteCraft)
            {
                obj.gameObject.SetActive(!setVisibility);
            }
        }

        /// <summary>
        /// Returns early in the claim state, or for the same element unless force is set;
        /// object.Equals also treats two nulls as equal. Callers that change workshop state pass
        /// force so that an unchanged element still redraws.
        /// </summary>
        public void Refresh(CraftElement craftElement, bool force = false)
        {
            if (_isClaimRewardStateActive || (object.Equals(craftElement, _currentCraftElement) && !force))
            {
                return;
            }

            _currentCraftElement = craftElement;
            // The break leaves only the inner loop, so if the id is in several groups the last
            // match wins. If no group matches, the previous group is kept.
            foreach (var elementGroup in _workshop.ActiveCraftRules.ElementGroupsList)
            {
                foreach (var element in elementGroup.ElementsList)
                {
                    if (element.Id == _currentCraftElement.Id)
                    {
                        _currentCraftElementGroup = elementGroup;
                        break;
                    }
                }
            }

            // Resets the widgets that RefreshCompletedCraft changed, so the selection view comes
            // back after a claim.
            _selectCraftElementLayout.CraftFailDescription.gameObject.SetActive(false);
            _selectCraftElementLayout.CraftSuccessEquipmentName.gameObject.SetActive(false);
            _selectCraftElementLayout.CraftSuccessStat.transform.parent.gameObject.SetActive(false);
            _selectCraftElementLayout.ActiveCraftElement.gameObject.SetActive(true);
            foreach (var craftSlot in _selectCraftElementLayout.SelectCraftElementSlots)
            {
                craftSlot.Slot.gameObject.SetActive(true);
            }

            _selectCraftElementLayout.SelectedCraftElementDescription.gameObject.SetActive(true);
            _selectCraftElementLayout.Ribbon.gameObject.SetActive(true);

            // Order matters: the header and InitSelectedCraftElement need the resolved group, and
            // InitPerformCraftLayout runs last because it may start the coroutine.
            InitHeaderLayout(_currentCraftElement);
            InitRequiredResourcesLayout(_currentCraftElement);
            InitAdditionalCraftPieceLayout();
            InitCraftProgressLayout(_currentCraftElement);
            InitAvailableResourcesLayout();
            InitSelectCraftElementLayout(_currentCraftElement);
            InitPerformCraftLayout();

            ChangeVisibility();
        }

        /// <summary>
        /// Switches to the reward view and sets the claim flag, so later Refresh calls are ignored.
        /// The selection controls are hidden and the additional piece is cleared.
        /// </summary>
        public void RefreshCompletedCraft(IList<Reward> rewards)
        {
            _isClaimRewardStateActive = true;
            _selectCraftElementLayout.ClaimRewardButton.gameObject.SetActive(true);
            foreach (var obj in _hiddenObjectsInCompleteCraft)
            {
                obj.gameObject.SetActive(false);
            }

            foreach (var craftSlot in _selectCraftElementLayout.SelectCraftElementSlots)
            {
                craftSlot.Slot.gameObject.SetActive(false);
            }

            _selectCraftElementLayout.SelectedCraftElementDescription.gameObject.SetActive(false);
            OnAdditionalCraftPieceChanged(null);

            _selectCraftElementLayout.PreviousElementButton.gameObject.SetActive(false);
            _selectCraftElementLayout.NextElementButton.gameObject.SetActive(false);
            _performCraftAnimator.Play(_completeCraftAnimation);
            // Only the first equipment reward is displayed. Without one, only a warning is logged,
            // but the claim button stays visible.
            if (rewards.Any(element => element.Type == Reward.Types.Type.EQUIPMENT_REWARD))
            {
                _selectCraftElementLayout.Ribbon.gameObject.SetActive(true);
                _selectCraftElementLayout.TitleLabel.text = Localization.Get("LID.Craft.ClaimReward.Title");
                _selectCraftElementLayout.ClaimRewardButton.GetComponentInChildren<Text>().text =
                    Localization.Get("LID.Craft.Claim.Reward");
                EquipmentEntry equipment = rewards.First(element => element.Type == Reward.Types.Type.EQUIPMENT_REWARD)
                    .GetExtension(EquipmentReward.Ext).Equipment;
                // A stored equipment that the reward stacks with is preferred, so the shown item
                // matches the inventory entry; otherwise a candidate with count 1 is built.
                List<StoredEquipment> candidates =
                    Game.Instance.Location.Storage.Equipments.Where(element =>
                        StoredItemFactory.IsStackable(equipment, element.Entry)).ToList();
                StoredEquipment equipmentCandidate = candidates.Count > 0
                    ? candidates[0]
                    : StoredItemFactory.CreateEquipmentCandidate(equipment, 1);
                _selectCraftElementLayout.ActiveCraftElement.Init((StoredItem) equipmentCandidate);
                _selectCraftElementLayout.CraftSuccessEquipmentName.gameObject.SetActive(true);
                _selectCraftElementLayout.CraftSuccessEquipmentName.text = equipmentCandidate.GetName();
                // The stat line shows the required value of the first UNIT_STAT restriction on the
                // fighter stat, and stays hidden if there is none.
                foreach (Restriction restriction in equipment.RestrictionsList)
                {
                    if (restriction.Type != Restriction.Types.Type.UNIT_STAT)
                    {
                        continue;
                    }

                    UnitStatRestriction unitStatRestriction =
                        restriction.GetExtension(UnitStatRestriction.Ext);
                    if (unitStatRestriction.Stat != _fighterUnitStat)
                    {
                        continue;
                    }

                    _selectCraftElementLayout.CraftSuccessStat.transform.parent.gameObject.SetActive(true);
                    _selectCraftElementLayout.CraftSuccessStat.text =
                        StringUtils.FormatInt(unitStatRestriction.RequiredValue);
                    break;
                }
            }
            else
            {
                Log.Logger.Warning("unknown craft reward type!");
            }
        }

        /// <summary>
        /// Runs while the workshop reports the craft as performing. For example, full 600 and left
        /// 150 give SetProgress(600, 450) and a text of 150 seconds.
        /// </summary>
        private IEnumerator RoutinedUpdateProgress()
        {
            var progress = _performCraftLayout.Progress;
            while (_workshop.IsCraftPerformed())
            {
                var fullTime = _workshop.GetRealCraftFullDuration();
                var leftTime = _workshop.GetRealCraftSecondsLeft();

                progress.SetProgress(fullTime, fullTime - leftTime);
                progress.SetText(DateUtils.FormatSeconds(leftTime, 3));

                // The force price is re-read every tick, so it can change as the remaining time
                // falls.
                _selectCraftElementLayout.ForceCraftButton.gameObject.SetActive(_workshop.IsCraftPerformed() &&
                                                                                !_waitingResponseForceCraft);
                _selectCraftElementLayout.ForceCraftPriceView.Init(ResourceType.DIAMOND, _workshop.GetForcePrice(),
                    showEnoughIcon: false, showGreenColor: true);
                yield return new WaitForSeconds(1);
            }

            progress.SetText(Localization.Get("LID.Craft.Progress.Complete"));
            progress.SetProgress(1, 1);
            // Refresh runs while _routinedUpdateProcess is still set, so InitPerformCraftLayout
            // inside it does not start a new coroutine; the handle is cleared only afterwards.
            Refresh(_currentCraftElement, true);
            _routinedUpdateProcess = null;
        }

        /// <summary>
        /// The click is ignored while the start button is inactive, as it is when a rarity with no
        /// element is previewed.
        /// </summary>
        public void OnStartCraftClicked()
        {
            if (!_startCraftButtonActive)
            {
                return;
            }

            CheckerCase checkerCase = CheckerCaseFactory.CreateForStartCraft(_workshop, _currentCraftElement);
            // The method passes itself as the retry callback, so once the checker dialog is
            // resolved the click can run again.
            if (!ComplexChecker.CheckAndShowDialog(checkerCase, OnStartCraftClicked))
            {
                return;
            }

            // The request goes out first, then a forced Refresh redraws from the updated workshop
            // state and the start animation plays.
            _workshop.TryStartCraft(_currentCraftElement.Id, _additionalCraftPieceLayout.Slot.AdditionalCraftPiece);
            Refresh(_currentCraftElement, true);
            _performCraftAnimator.Play(_startCraftAnimation);
        }

        /// <summary>
        /// Results arrive through the workshop events handled by StartCompleteCraftHandler and
        /// CompleteCraftHandler.
        /// </summary>
        public void OnForceCraftClicked()
        {
            _workshop.TryForceCraft();
        }

        public void OnCompleteCraft()
        {
            _workshop.TryCollectCraft();
        }

        /// <summary>
        /// The additional piece cannot be changed during an active craft. The picker gets the
        /// current piece and reports changes through OnAdditionalCraftPieceChanged.
        /// </summary>
        public void OnAdditionalCraftPieceClicked()
        {
            if (_workshop.HasActiveCraftElement())
            {
                return;
            }

            var dialog = Main.Instance.GuiManager.ShowDialog<SelectAdditionalCraftPieceDialog>();
            dialog.Init(_additionalCraftPieceLayout.Slot.AdditionalCraftPiece, OnAdditionalCraftPieceChanged);
        }

        /// <summary>
        /// Keeps the selection slot and the crafting-view slot in step, and both descriptions take
        /// the same text. Null shows empty slots with the default prompt.
        /// </summary>
        private void OnAdditionalCraftPieceChanged(StoredCraftPiece storedCraftPiece)
        {
            if (storedCraftPiece != null)
            {
                _additionalCraftPieceLayout.Slot.Init(storedCraftPiece);
                _additionalCraftPieceLayout.Description.text = storedCraftPiece.GetName();

                _performCraftLayout.AdditionalCraftPieceLayout.Slot.Init(storedCraftPiece);
                _performCraftLayout.AdditionalCraftPieceLayout.Description.text =
                    _additionalCraftPieceLayout.Description.text;
            }
            else
            {
                _additionalCraftPieceLayout.Slot.InitEmpty();
                _additionalCraftPieceLayout.Description.text = Localization.Get("LID.Craft.AdditionalCraftPiece.Descr");

                _performCraftLayout.AdditionalCraftPieceLayout.Slot.InitEmpty();
                _performCraftLayout.AdditionalCraftPieceLayout.Description.text =
                    _additionalCraftPieceLayout.Description.text;
            }
        }

        /// <summary>
        /// Checks only the slot matching the rarity and copies it into the big view. If the current
        /// group has no element of that rarity, the disabled tooltip names the workshop grade that
        /// offers it.
        /// </summary>
        private void InitSelectedCraftElement(Rarity rarity)
        {
            foreach (var slot in _selectCraftElementLayout.SelectCraftElementSlots)
            {
                slot.Slot.SetChecked(slot.Rarity == rarity);
                if (slot.Rarity == rarity)
                {
                    _selectCraftElementLayout.ActiveCraftElement.UpdateView(slot.Slot);
                    var craftElementsNotSuitableByRarity = _currentCraftElementGroup.ElementsList.All(element =>
                        element.Rarity != rarity);
                    if (craftElementsNotSuitableByRarity)
                    {
                        _selectCraftElementLayout.ActiveCraftElement.UpdateDisabledTooltip(
                            DataHelper.GetLocalizedActualWorkshopGrade(room.Room.Id, _workshop.ActiveCraftRules,
                                rarity));
                    }
                }
            }

            // The localisation key is built from the rarity's enum name, and the colour comes from
            // RarityColors.RewardSlot.
            _selectCraftElementLayout.SelectedCraftElementDescription.text =
                Localization.Get($"LID.Craft.Rarity.{rarity}");
            _selectCraftElementLayout.SelectedCraftElementDescription.color = RarityColors.RewardSlot[rarity];
            _currentRarity = rarity;
        }

        /// <summary>
        /// Ignored during an active craft. A rarity found in the group becomes the current element
        /// through a forced Refresh. Otherwise the start button is disabled and only parts of the
        /// view show a preview element; if DataHelper returns none, nothing is redrawn and
        /// _currentRarity is unchanged.
        /// </summary>
        private void OnCraftElementSelected(Rarity rarity)
        {
            if (_workshop.HasActiveCraftElement())
            {
                return;
            }

            _fakeCurrentCraftElement = null;

            CraftElement element =
                _currentCraftElementGroup.ElementsList.FirstOrDefault(craftElement => craftElement.Rarity == rarity);
            if (element != null)
            {
                SetStartCraftButtonActive(true);
                Refresh(element, true);
            }
            else
            {
                SetStartCraftButtonActive(false);
                CraftElement fakeElement =
                    DataHelper.GetFirstAvailableCraftElement(room.Room.Id, _workshop.ActiveCraftRules, rarity);
                _fakeCurrentCraftElement = fakeElement;
                if (fakeElement != null)
                {
                    InitHeaderLayout(fakeElement);
                    InitRequiredResourcesLayout(fakeElement);
                    InitAvailableResourcesLayout();
                    InitSelectedCraftElement(rarity);
                }
            }
        }

        /// <summary>
        /// Indices follow enum order. Going below the first slot's rarity wraps to the last slot's
        /// rarity: with enum [A,B,C,D], slots [B,C,D] and current B, index 0 is below 1, so D is
        /// chosen.
        /// </summary>
        public void OnPreviousElementClicked()
        {
            if (_workshop.HasActiveCraftElement())
            {
                return;
            }

            var rarityListEnum = Enum.GetValues(typeof(Rarity))
                .Cast<Rarity>().ToList();
            var currentIndex = rarityListEnum.IndexOf(_currentRarity);
            var minRarityIndex = rarityListEnum.IndexOf(_selectCraftElementLayout.SelectCraftElementSlots[0].Rarity);
            var previousIndex = currentIndex - 1;
            var rarity = previousIndex < minRarityIndex
                ? _selectCraftElementLayout.SelectCraftElementSlots.Last().Rarity
                : rarityListEnum[previousIndex];

            OnCraftElementSelected(rarity);
        }

        /// <summary>
        /// Wraps only at the end of the enum, to the first slot's rarity: with enum [A,B,C,D],
        /// slots [B,C,D] and current D, index 4 equals the count of 4, so B is chosen.
        /// </summary>
        public void OnNextElementClicked()
        {
            if (_workshop.HasActiveCraftElement())
            {
                return;
            }

            var rarityListEnum = Enum.GetValues(typeof(Rarity))
                .Cast<Rarity>().ToList();
            var currentIndex = rarityListEnum.IndexOf(_currentRarity);
            var nextIndex = currentIndex + 1;
            var rarity = nextIndex == rarityListEnum.Count ? _selectCraftElementLayout.SelectCraftElementSlots[0].Rarity : rarityListEnum[nextIndex];
            OnCraftElementSelected(rarity);
        }

        /// <summary>
        /// Returns to group selection for the same room; ignored while a craft is active or a
        /// response is awaited.
        /// </summary>
        public void OnBackClicked()
        {
            if (_workshop.HasActiveCraftElement() || _waitingResponseForceCraft)
            {
                return;
            }

            Hide(true);
            var selectCraftGroupDialog = Main.Instance.GuiManager.ShowDialog<SelectCraftGroupDialog>();
            selectCraftGroupDialog.Init(room);
        }

        public void OnMainInfoClicked()
        {
            // The tooltip opens at Vector3.zero and reads its data from the workshop.
            var craftInfoTooltip = Main.Instance.GuiManager.ShowTooltip<CraftInfoTooltip>(this, Vector3.zero);
            craftInfoTooltip.Init(_workshop);
        }

        /// <summary>
        /// Shows info for the piece in the crafting-view slot, without action buttons.
        /// </summary>
        public void OnAdditionalCraftPieceInPerformStateClicked()
        {
            var craftPieceInfoDialog = Main.Instance.GuiManager.ShowDialog<CraftPieceInfoDialog>();
            craftPieceInfoDialog.InitWithoutButtons(_performCraftLayout.AdditionalCraftPieceLayout
                .Slot.AdditionalCraftPiece);
        }

        /// <summary>
        /// The flag must be cleared before the forced Refresh, which otherwise returns at once.
        /// </summary>
        public void OnClaimRewardClicked()
        {
            if (!_isClaimRewardStateActive)
            {
                return;
            }

            _isClaimRewardStateActive = false;
            Refresh(_currentCraftElement, true);
        }

        /// <summary>
        /// Describes only the first required resource. The tooltip is placed 45 scaled units right
        /// of the parent's pivot and half its height down: with a height of 200 and a scale of 1,
        /// the offset is (45, -100).
        /// </summary>
        public void OnRequiredResourcesClicked()
        {
            if (_currentCraftElement == null || _currentCraftElement.CraftResources.ValuesList.Count == 0)
            {
                return;
            }

            ResourceValue value = _currentCraftElement.CraftResources.ValuesList[0];
            var layoutTransform = (RectTransform) _requiredResourcesLayout.PricesLayout.transform.parent;
            var position = layoutTransform.position +
                           new Vector3(45f * layoutTransform.lossyScale.x,
                               -layoutTransform.sizeDelta.y / 2f * layoutTransform.lossyScale.y);
            CraftRequiredResourcesTooltip craftRequiredResourcesTooltip =
                Main.Instance.GuiManager.ShowTooltip<CraftRequiredResourcesTooltip>(this, position);
            ResourceDescription resourceDescription = DataHelper.GetResourceDescription(value.Type);
            craftRequiredResourcesTooltip.Init(Localization.Get(resourceDescription.Name),
                Main.Instance.SpriteStorages.ResourceIcons.GetGameResourceSprite(resourceDescription.Type),
                Localization.Get(resourceDescription.Description));
        }

        public void OnRequiredCraftPiecesClicked()
        {
            // Returns if the current element has no pieces, even when a preview element does.
            if (_currentCraftElement == null || _currentCraftElement.CraftPiecesNullOrEmpty ||
                (_fakeCurrentCraftElement != null && _fakeCurrentCraftElement.CraftPiecesNullOrEmpty))
            {
                return;
            }

            // While a rarity preview is shown, its first piece pack is described instead of the
            // current element's.
            var piecePack = _fakeCurrentCraftElement != null
                ? _fakeCurrentCraftElement.CraftPiecesList[0]
                : _currentCraftElement.CraftPiecesList[0];
            CraftPiece item = DataHelper.GetCraftPiece(piecePack.CraftPieceId);
            var layoutTransform = (RectTransform) _requiredResourcesLayout.CraftPiecesLayout.transform.parent;
            var position = layoutTransform.position +
                           new Vector3(45f * layoutTransform.lossyScale.x,
                               -layoutTransform.sizeDelta.y / 2f * layoutTransform.lossyScale.y);
            CraftRequiredResourcesTooltip craftRequiredCraftPiecesTooltip =
                Main.Instance.GuiManager.ShowTooltip<CraftRequiredResourcesTooltip>(this, position);
            // The title is wrapped in a rich-text colour tag built from the piece's rarity colour.
            var title = $"<color=#{ColorUtility.ToHtmlStringRGBA(RarityColors.TextOnWhiteBg[item.Rarity])}>{Localization.Get(item.Name)}</color>";
            var icon = Main.Instance.ResourcesManager.Icons.Get(item.Icon);
            var description = Localization.Get(item.HowToGetDescription);
            craftRequiredCraftPiecesTooltip.Init(title, icon, description);
        }

        public override DialogBackgroundType GetShadowBackgroundType()
        {
            return DialogBackgroundType.Transparent;
        }

        public override bool ShouldCloseChat()
        {
            return true;
        }

        /// <summary>
        /// Hiding is refused while a response is awaited, as in IsModal and HandleBack.
        /// </summary>
        public void TryHide()
        {
            if (_waitingResponseForceCraft)
            {
                return;
            }

            Hide(false);
        }

        public override bool IsModal()
        {
            return _waitingResponseForceCraft;
        }


        public override void HandleBack()
        {
            if (_waitingResponseForceCraft)
            {
                return;
            }
            
            base.HandleBack();
        }
        
        /// <summary>
        /// The dialog never closes on an outside click.
        /// </summary>
        public override bool ShouldBeClosedByClickOutside()
        {
            return false;
        }
    }
}

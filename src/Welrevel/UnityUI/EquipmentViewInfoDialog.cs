/*
 * Shows the details of a stored equipment view: name, slot icon, description and the weapon
 * sub-roles or armour type it fits, with buttons to preview, share and use it. Opened for a unit
 * through InitWithUnit, previewing asks an open UnitInfoDialog to show the view on that unit over
 * a highlighted background. Opened without a unit through Init, a separately rendered fake unit
 * can slide in instead. Both paths go through InitInner, which stores the view, the unit and the
 * single visual that preview and gender switches share. Use opens ConfirmEquipmentViewDialog and
 * hides this dialog.
 */
using Sh;
using Sh.UnityUI;
using Sh.UnityUI.GuiSystem;
using Sh.Settings;
using Sh.Storage;
using Sh.Storage;
using Sh.UnityUI.Defence;
using Sh.UnityUI.Dialogs.ShareToChat;
using Sh.UnityUI.GuiSystem;
using Sh.Units;
using UnityEngine;
using UnityEngine.UI;

namespace Welrevel.UnityUI
{
    public class EquipmentViewInfoDialog : BaseDialog, IDialogWithBottomContent
    {
        [SerializeField]
        private Text _titleLabel;
        [SerializeField]
        private Text _shortDescriptionLabel;
        [SerializeField]
        private RectTransform _equipmentViewSlotTransform;
        [SerializeField]
        private InventoryItem _equipmentViewSlotPrefab;
        [SerializeField]
        private Text _descriptionLabel;
        [SerializeField]
        private Text _viewEquipmentDescription;
        [SerializeField]
        private Button _useButton;
        [SerializeField]
        private Button _viewButton;
        [SerializeField]
        private Button _cancelViewButton;
        [SerializeField]
        private VerticalLayoutGroup _dialogLayout;

        [SerializeField]
        private GameObject _buttonsHolder;

        [SerializeField]
        private RawImage _background;
        [SerializeField]
        private Texture _defaultBackgroundTexture;
        [SerializeField]
        private Texture _highlightBackgroundTexture;

        [SerializeField]
        private RectTransform _unitTransform;
        [SerializeField]
        private GameObject _gradient;

        [Header("Unit preview")]
        [SerializeField]
        private RectTransform _unitPreviewOffState;
        [SerializeField]
        private RectTransform _unitPreviewOnState;
        [SerializeField]
        private RectTransform _unitPreview;
        [SerializeField]
        private EquipmentViewUnitRenderer _fakeUnitRenderer;

        [SerializeField]
        private GameObject _shareButton;

        private StoredEquipmentView _equipmentView;
        private ShareToChatDialogButtons _shareButtonsType;
        private Unit _unit;
        /// <summary>
        /// True only when Init was called with a fake unit. It gates the slide tween and gender
        /// switching.
        /// </summary>
        private bool _withFakeUnitPreview;
        /// <summary>
        /// Holds exactly one visual, built from the current view in InitInner. The unit preview
        /// reads element zero, and the fake renderer receives the whole list.
        /// </summary>
        private readonly System.Collections.Generic.List<Sh.Animations.IEquipmentVisual> _equipmentViewVisual = new System.Collections.Generic.List<Sh.Animations.IEquipmentVisual>();

        public void Init(StoredEquipmentView equipmentView, bool withFakeUnit, bool withShareAndUseButtons, ShareToChatDialogButtons shareButtonsType)
        {
            // The unit is null here, so the use button is greyed out with a select-unit reason,
            // and previewing has no unit info dialog to drive.
            InitInner(equipmentView, null, withShareAndUseButtons, shareButtonsType);

            this._withFakeUnitPreview = withFakeUnit;
            if (withFakeUnit)
            {
                _unitPreview.gameObject.SetActive(true);
                // The fake preview starts as male. On this first call the renderer builds the unit
                // and its render target.
                _fakeUnitRenderer.SelectGender(Sex.MALE, this._equipmentViewVisual);
                return;
            }

            _unitPreview.gameObject.SetActive(false);
            // Without the preview, the dialog layout is moved back to its anchor centre.
            CenterEquipmentView();
        }

        public void InitWithUnit(StoredEquipmentView equipmentView, Unit unit, ShareToChatDialogButtons shareButtonsType)
        {
            // A unit-based dialog always shows the share and use buttons and never uses the fake
            // preview.
            InitInner(equipmentView, unit, true, shareButtonsType);
        }

        private void InitInner(StoredEquipmentView equipmentView, Unit unit, bool withShareAndUseButtons, ShareToChatDialogButtons shareButtonsType)
        {
            _shareButtonsType = shareButtonsType;
            _equipmentView = equipmentView;
            // Cleared before adding, so repeated inits keep a single visual for the current view.
            this._equipmentViewVisual.Clear();
            this._equipmentViewVisual.Add(new EquipmentViewVisual(this._equipmentView));
            _unit = unit;

            this._titleLabel.text = equipmentView.GetName();
            this._shortDescriptionLabel.text = Localization.Get("LID.EquipmentView");

            InventoryItem inventoryItem = Instantiate(_equipmentViewSlotPrefab, _equipmentViewSlotTransform, false);
            RectTransform inventoryItemTransform = inventoryItem.GetComponent<RectTransform>();
            // Zeroing both offsets makes the slot fill its anchors inside the holder.
            inventoryItemTransform.offsetMin = inventoryItemTransform.offsetMax = Vector2.zero;
            inventoryItem.SetSlot(equipmentView, unit == null);
            inventoryItem.SetInteractable(false);

            _descriptionLabel.text = _equipmentView.GetDescription();

            string forbiddenReason;
            // The use button stays visible but greyed out when there is no candidate. Clicking it
            // still reaches OnUseClicked, which shows the reason.
            Desaturation.SetEnabled(_useButton.gameObject, GetCandidateToUseEquipmentView(out forbiddenReason) == null);

            // Starts out of preview. This sets the default background and, with a unit, clears any
            // fake view on the unit info dialog.
            SetViewNow(false);
            _shareButton.SetActive(withShareAndUseButtons);
            _useButton.gameObject.SetActive(withShareAndUseButtons);

            _viewEquipmentDescription.gameObject.SetActive(true);
            if (equipmentView.GetCustomEquipmentTier().HasWeaponRole)
            {
                // With no extended animations, the tier's single sub-role is shown. Otherwise the
                // sub-role of every animation is listed.
                if (equipmentView.GetEquipmentView().ExtendedAnimationsNullOrEmpty)
                {
                    WeaponSubRole subRole = equipmentView.GetCustomEquipmentTier().WeaponSubRole;
                    _viewEquipmentDescription.text = GetEquipmentViewText(GetEquipmentViewRoleText(subRole.ToString()));
                }
                else
                {
                    string res = string.Empty;

                    var list = equipmentView.GetEquipmentView().ExtendedAnimationsList;
                    foreach (var animation in list)
                    {
                        var text = GetEquipmentViewRoleText(animation.WeaponSubRole.ToString());
                        res += text + ", ";
                    }

                    // Removes the trailing separator after the last entry; for example, "A, B, "
                    // becomes "A, B".
                    res = res.Substring(0, res.Length - 2);

                    _viewEquipmentDescription.text = GetEquipmentViewText(res);
                }
            }
            else if (equipmentView.GetCustomEquipmentTier().HasArmorType)
            {
                ArmorType subRole = equipmentView.GetCustomEquipmentTier().ArmorType;
                _viewEquipmentDescription.text = GetEquipmentViewText(GetEquipmentViewRoleText(subRole.ToString()));
            }
            else
            {
                // When the tier has neither a weapon role nor an armour type, the role line is
                // hidden.
                _viewEquipmentDescription.gameObject.SetActive(false);
            }
        }

        public override DialogBackgroundType GetShadowBackgroundType()
        {
            return DialogBackgroundType.Transparent;
        }

        /// <summary>
        /// With no unit, the reason is the select-unit key and the result is null. Otherwise the
        /// unit's equipment container supplies both the candidate and the reason.
        /// </summary>
        private UnitEquipment GetCandidateToUseEquipmentView(out string forbiddenReason)
        {
            if (_unit == null)
            {
                forbiddenReason = "LID.EquipmentView.SelectUnit";
                return null;
            }

            return _unit.GetEquipmentContainer().GetCandidateToUseCustomView(_equipmentView, out forbiddenReason);
        }

        private void SetViewNow(bool viewNow)
        {
            _viewButton.gameObject.SetActive(!viewNow);
            _cancelViewButton.gameObject.SetActive(viewNow);
            // The highlight texture is used only while previewing on a real unit. Every other case
            // uses the default texture.
            _background.texture = viewNow && _unit != null ? _highlightBackgroundTexture : _defaultBackgroundTexture;

            if (_unit != null)
            {
                HandleSetViewNowWithUnit(viewNow);
            }
            else
            {
                HandleSetViewNowWithoutUnit(viewNow);
            }
        }

        private void HandleSetViewNowWithUnit(bool viewNow)
        {
            if (viewNow)
            {
                // The highlight is computed only when entering preview. Leaving preview resets the
                // texture above and clears the fake view.
                PerformUnitHighlight();
            }

            PerformUnitFakeView(viewNow);
        }

        /// <summary>
        /// Sets the background UVs so that one texture repeat covers the unit's rect, assuming the
        /// background spans the screen from its origin. For example, a unit from x=200 to x=400 on
        /// an 800-pixel-wide screen gives size 200, left -1 and width 4, which puts UV 0 at the
        /// unit's left edge and UV 1 at its right edge.
        /// </summary>
        private void PerformUnitHighlight()
        {
            var corners = new Vector3[4];

            _unitTransform.GetWorldCorners(corners);

            // GetWorldCorners returns bottom-left, top-left, top-right and bottom-right in that
            // order, so indices 0 and 2 are opposite corners.
            var leftBottom = corners[0];
            var rightTop = corners[2];
            Vector2 diff2 = rightTop - leftBottom;
            Vector2 pos = leftBottom;

            float unitSizeX = diff2.x;
            float unitSizeY = diff2.y;

            float left = -pos.x / unitSizeX;
            float bottom = -pos.y / unitSizeY;

            float width = Screen.width / unitSizeX;
            float height = Screen.height / unitSizeY;

            _background.uvRect = new Rect(left, bottom, width, height);
        }

        private void PerformUnitFakeView(bool enableFakeView)
        {
            Main.Instance.GuiManager.TryPerformActionOnActiveDialog<UnitInfoDialog>(
                dialog => dialog.PerformUnitFakeView(enableFakeView ? _equipmentViewVisual[0] : null));
        }

        private void HandleSetViewNowWithoutUnit(bool viewNow)
        {
            if (!_withFakeUnitPreview)
            {
                return;
            }

            // Slides the preview over 0.5 seconds to the on or off anchor position, with an
            // ease-out curve.
            TweenPosition tween = TweenPosition.Begin(_unitPreview.gameObject, 0.5f, viewNow ? _unitPreviewOnState.position : _unitPreviewOffState.position, true);
            tween.method = UITweener.Method.EaseOut;
        }

        private void PerformSelectGenderOfFakeUnit(Sex sex)
        {
            if (!this._withFakeUnitPreview)
            {
                return;
            }
            // Ignored unless the dialog was opened with a fake unit; the renderer is never touched
            // otherwise.
            _fakeUnitRenderer.SelectGender(sex, _equipmentViewVisual);
        }

        private void CenterEquipmentView()
        {
            ((RectTransform)_dialogLayout.transform).anchoredPosition = Vector2.zero;
        }

        #region Commands

        public void OnShareClicked()
        {
            ShareToChatDialog shareDialog = Main.Instance.GuiManager.ShowDialog<ShareToChatDialog>();
            // Shares the raw equipment view together with the button type stored at init.
            shareDialog.Init(new ShareEquipmentViewController(_equipmentView.GetEquipmentView(), _shareButtonsType));
        }

        public void OnUseClicked()
        {
            string forbiddenReason;
            // Blocks use when there is no candidate, or when a non-empty reason comes back even
            // alongside a candidate. The reason key is localized and shown as a message.
            if (GetCandidateToUseEquipmentView(out forbiddenReason) == null || !string.IsNullOrEmpty(forbiddenReason))
            {
                Main.Instance.GuiManager.ShowMessage(Localization.Get(forbiddenReason));
                return;
            }

            ConfirmEquipmentViewDialog dialog = Main.Instance.GuiManager.ShowDialog<ConfirmEquipmentViewDialog>();
            dialog.Init(_equipmentView, _unit);
            // Hides this dialog once the confirmation dialog has been opened and initialised.
            this.Hide(true);
        }

        public void OnViewClicked()
        {
            SetViewNow(true);
        }

        public void OnCancelViewClicked()
        {
            SetViewNow(false);
        }

        public void OnMaleChoose(bool value)
        {
            // Toggle callbacks fire both on and off, so only the toggle that becomes selected
            // switches gender.
            if (value)
            {
                PerformSelectGenderOfFakeUnit(Sex.MALE);
            }
        }

        public void OnFemaleChoose(bool value)
        {
            if (value)
            {
                PerformSelectGenderOfFakeUnit(Sex.FEMALE);
            }
        }

        #endregion

        /// <summary>
        /// Hides the standard buttons and places the caller's content in the same parent. The
        /// gradient is turned on to go with it.
        /// </summary>
        public void SetCustomContent(Transform content)
        {
            _gradient.SetActive(true);
            
            _buttonsHolder.SetActive(false);

            content.SetParent(_buttonsHolder.transform.parent, false);
        }

        public void RefreshCustomView()
        {
        }

        private string GetEquipmentViewRoleText(string subRoleString)
        {
            // Builds the key from the enum name in lower case; for example, a value named Melee
            // gives the suffix "melee". Armour types use the same key prefix.
            string key = "LID.EquipmentView.Weapon.SubRole." + subRoleString.ToLower();
            return Localization.Get(key);
        }

        private string GetEquipmentViewText(string subRoleString)
        {
            // Inserts the single name or the joined list into one localized sentence.
            return Localization.Get("LID.EquipmentView.Weapon.SubRole", subRoleString);
        }

        #region IDialogWithBottomMenu

        public void OnCommanderPathItemUnlocked()
        {
        }

        #endregion

        #region unity events

        protected void Awake()
        {
            // Starts the preview at its off position, so the first slide comes in from there.
            _unitPreview.position = _unitPreviewOffState.position;
        }

        protected void OnDestroy()
        {
            // Only unit-based dialogs drive the unit info dialog, so only they clear its fake view
            // when destroyed.
            if (_unit != null)
            {
                Main.Instance.GuiManager.TryPerformActionOnActiveDialog<UnitInfoDialog>(
                    dialog => dialog.PerformUnitFakeView(null));
            }
        }

        #endregion
    }
}

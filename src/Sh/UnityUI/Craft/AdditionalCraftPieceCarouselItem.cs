/*
 * Shows one stored craft piece as a carousel entry, with a rarity-coloured background, icon, count
 * badge, selection overlay and marker overlay. Init fills the view and clears both overlays, and
 * the owner then toggles them through SetChecked and SetMarked. Clicks go to the delegate set by
 * InitOnClickHandler.
 */
using Sh.ClientCore.Utility;
using Sh.Storage;
using Sh.UnityUI.Dialogs;
using Sh.Utils;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Craft
{
    public class AdditionalCraftPieceCarouselItem : CarouselItem<StoredCraftPiece>
    {
        [SerializeField] private bool _showCount = true;

        [SerializeField] private Image _background;
        [SerializeField] private Image _icon;
        [SerializeField] private Text _count;
        [SerializeField] private Image _selection;
        [SerializeField] private Image _marker;

        public override StoredCraftPiece Data { get; protected set; }
        public RectTransform Rect { get; private set; }

        private SelectAdditionalCraftPieceDialog.OnAdditionalCraftPieceClickedDelegate _onClicked;

        protected void Awake()
        {
            // Cached once so callers can read the layout rect without repeated component lookups.
            Rect = GetComponent<RectTransform>();
        }

        public override void Init(StoredCraftPiece data)
        {
            Data = data;
            _background.color = RarityColors.RewardSlot[Data.GetRarity()];

            _icon.sprite = Data.GetIcon();

            // The badge is shown only for stacks; for example Count 1 hides it, and Count 3 shows
            // "x3" when _showCount is on.
            _count.gameObject.SetActive(_showCount && Data.Count > 1);
            _count.text = $"x{StringUtils.FormatInt(Data.Count)}";

            _selection.gameObject.SetActive(false);
            _marker.gameObject.SetActive(false);
        }

        public void InitOnClickHandler(SelectAdditionalCraftPieceDialog.OnAdditionalCraftPieceClickedDelegate onClicked)
        {
            _onClicked = onClicked;
        }

        public void SetChecked(bool isChecked)
        {
            _selection.gameObject.SetActive(isChecked);
        }

        public void SetMarked(bool isMarked)
        {
            _marker.gameObject.SetActive(isMarked);
        }

        public void OnClick()
        {
            // Passes the item itself, so the handler can read Data and toggle this item's
            // overlays; with no handler set, a click does nothing.
            _onClicked?.Invoke(this);
        }

        public override void Clear() { }

        protected void OnDestroy() { }
    }
}

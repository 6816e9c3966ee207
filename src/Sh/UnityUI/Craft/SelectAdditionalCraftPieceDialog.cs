/*
 * Fills the container with one carousel item for each craft piece in the location's storage and
 * checks the one whose item id matches the current piece. A tap hides the dialog and reports the
 * choice through the callback passed to Init. It passes the tapped piece, or null when the tapped
 * piece was the current one, so tapping the picked piece again takes it off.
 */
using System;
using Sh.Storage;
using Sh.UI;
using Sh.UnityUI.GuiSystem;
using UnityEngine;

namespace Sh.UnityUI.Craft
{
    /// <summary>
    /// Lists the stored craft pieces to add to a craft; a tap picks one (or, on the one already
    /// picked, takes it off) and closes the dialog.
    /// </summary>
    public class SelectAdditionalCraftPieceDialog : BaseDialog
    {
        public delegate void OnAdditionalCraftPieceClickedDelegate(AdditionalCraftPieceCarouselItem item);

        [SerializeField] private RectTransform _container;
        [SerializeField] private AdditionalCraftPieceCarouselItem _itemPrefab;

        private StoredCraftPiece _current;
        private Action<StoredCraftPiece> _onChanged;

        public void Init(StoredCraftPiece current, Action<StoredCraftPiece> onChanged)
        {
            _current = current;
            _onChanged = onChanged;
            _container.DestroyChildren();
            foreach (StoredCraftPiece piece in Game.Instance.Location.Storage.CraftPieces)
            {
                AdditionalCraftPieceCarouselItem item = Instantiate(_itemPrefab, _container, false);
                item.Init(piece);
                // Pieces match by item id, not by reference; a null current leaves every item
                // unchecked.
                item.SetChecked(current != null && current.GetItemId() == piece.GetItemId());
                item.InitOnClickHandler(OnItemClicked);
            }
        }

        private void OnItemClicked(AdditionalCraftPieceCarouselItem item)
        {
            Hide();
            // Uses the current piece kept by Init, so a second tap on it passes null.
            bool isCurrent = _current != null && _current.GetItemId() == item.Data.GetItemId();
            _onChanged(isCurrent ? null : item.Data);
        }
    }
}

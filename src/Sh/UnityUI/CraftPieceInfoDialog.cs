/*
 * Shows a stored piece's localized name, stack count and icon. Init switches the buttons holder
 * on, and InitWithoutButtons switches it off again.
 */
using Sh.Storage;
using Sh.UnityUI.GuiSystem;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI
{
    public class CraftPieceInfoDialog : BaseDialog
    {
        [SerializeField] private Text _nameLabel;
        [SerializeField] private Text _countLabel;
        [SerializeField] private Image _icon;
        [SerializeField] private GameObject _buttonsHolder;

        public void Init(StoredCraftPiece craftPiece)
        {
            _nameLabel.text = craftPiece.GetName();
            _countLabel.text = craftPiece.Count.ToString();
            _icon.sprite = craftPiece.GetIcon();
            _buttonsHolder.SetActive(true);
        }

        /// <summary>
        /// Shows the piece for information only, with no buttons to act on it.
        /// </summary>
        public void InitWithoutButtons(StoredCraftPiece craftPiece)
        {
            // Init runs first because it always turns the holder on; hiding the holder afterwards
            // is what leaves it off.
            Init(craftPiece);
            _buttonsHolder.SetActive(false);
        }
    }
}

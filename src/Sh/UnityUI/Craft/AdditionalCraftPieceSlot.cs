/*
 * Shows one slot for an additional craft piece: either a chosen piece with its rarity colour and
 * icon, or an empty placeholder. AdditionalCraftPiece holds the current piece, or null after
 * InitEmpty, so callers can read what the slot holds.
 */
using Sh.Storage;
using Sh.Utils;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Craft
{
    public class AdditionalCraftPieceSlot : MonoBehaviour
    {
        [SerializeField] private Color _backgroundEmptyColor;
        [SerializeField] private Color _backgroundNormalColor;

        [SerializeField] private Image _background;
        [SerializeField] private Image _icon;
        [SerializeField] private Image _empty;

        public StoredCraftPiece AdditionalCraftPiece { get; private set; }

        public void Init(StoredCraftPiece craftPiece)
        {
            // The craftPiece argument must be non-null, because its rarity and icon are read
            // below.
            AdditionalCraftPiece = craftPiece;

            _background.color = _backgroundNormalColor;
            _background.color = RarityColors.RewardSlot[craftPiece.GetRarity()];

            // The icon and the placeholder are toggled as a pair, so only one of them is visible
            // at a time.
            _empty.gameObject.SetActive(false);
            _icon.gameObject.SetActive(true);

            _icon.sprite = craftPiece.GetIcon();
        }

        public void InitEmpty()
        {
            // Null marks the slot as empty for anyone reading AdditionalCraftPiece.
            AdditionalCraftPiece = null;

            _background.color = _backgroundEmptyColor;
            _background.color = Color.white;

            _icon.gameObject.SetActive(false);
            _empty.gameObject.SetActive(true);
        }
    }
}

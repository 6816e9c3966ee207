/*
 * Draws a craft piece's icon and rarity-coloured background from settings and labels it with a
 * count. Init shows a recipe's required count and InitStoredPiece shows how many the player holds.
 * The held amount is summed over every storage stack with that piece's id.
 */
using System.Linq;
using Sh.Settings;
using Sh.UI;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Craft
{
    /// <summary>
    /// A craft piece with a count: either how many a craft needs or how many the player holds.
    /// </summary>
    public class CraftPieceSlot : MonoBehaviour
    {
        private static readonly Color DefaultColor = UIUtils.HexToColor("#FEFEFEFF");
        private static readonly Color NotEnoughColor = UIUtils.HexToColor("#FE6519FF");

        [SerializeField] private Image _icon;
        [SerializeField] private Image _background;
        [SerializeField] private Text _label;
        [SerializeField] private GameObject _enoughIcon;

        /// <summary>
        /// The pack a craft needs; with showEnoughIcon the slot marks whether the player holds enough.
        /// </summary>
        public void Init(CraftRules.Types.CraftPiecePack piecePack, bool showEnoughIcon = false)
        {
            SetPiece(piecePack.CraftPieceId);
            int stored = GetStoredCount(piecePack.CraftPieceId);
            // Without showEnoughIcon, enough is forced true, so the label keeps DefaultColor and
            // no mark shows. Example: needing 5 while holding 3 gives NotEnoughColor and no mark;
            // holding 5 or more shows the mark.
            bool enough = !showEnoughIcon || stored >= piecePack.Count;
            _label.text = piecePack.Count.ToString();
            _label.color = enough ? DefaultColor : NotEnoughColor;
            _enoughIcon.SetActive(showEnoughIcon && enough);
        }

        public void InitStoredPiece(int craftPieceId)
        {
            SetPiece(craftPieceId);
            _label.text = GetStoredCount(craftPieceId).ToString();
            _label.color = DefaultColor;
            _enoughIcon.SetActive(false);
        }

        private void SetPiece(int craftPieceId)
        {
            CraftPiece craftPiece = DataHelper.GetCraftPiece(craftPieceId);
            _icon.sprite = Main.Instance.ResourcesManager.Icons.Get(craftPiece.Icon);
            _background.color = RarityColors.RewardSlot[craftPiece.Rarity];
        }

        private static int GetStoredCount(int craftPieceId)
        {
            // Stacks of one id add up, e.g. stacks of 2 and 4 give 6, and having no stack gives 0.
            return Game.Instance.Location.Storage.CraftPieces.Where(piece => piece.GetItemId() == craftPieceId).Sum(piece => piece.Count);
        }
    }
}

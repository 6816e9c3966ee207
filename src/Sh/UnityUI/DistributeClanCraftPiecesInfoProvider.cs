/*
 * Describes a craft piece being handed out to a clan, through the info dialog's provider
 * interface. The piece is looked up once by id in the constructor and supplies the name, short
 * description, icon and rarity colour. The count is shown only when positive, and sharing opens
 * the chat share dialog limited to the clan.
 */
using Sh.Settings;
using Sh.UnityUI.Dialogs.ShareToChat;
using Sh.Utils;

namespace Sh.UnityUI
{
	public class DistributeClanCraftPiecesInfoProvider : IResourceInfoProvider
	{
		private readonly CraftPiece _craftPiece;
		private readonly int _count;

		public DistributeClanCraftPiecesInfoProvider(int craftPieceId, int count)
		{
			_craftPiece = DataHelper.GetCraftPiece(craftPieceId);
			_count = count;
		}

		public string GetLocalizedName()
		{
			return Localization.Get(_craftPiece.Name);
		}

		public string GetLocalizedDescription()
		{
			return Localization.Get(_craftPiece.ShortDescription);
		}

		public string GetFormattedCount()
		{
			return _count.ToString();
		}

		public string YouGetDescription()
		{
			return string.Empty;
		}

		public bool HasValuableCount()
		{
			return _count > 0;
		}

		public UnityEngine.Sprite GetIcon()
		{
			return Main.Instance.ResourcesManager.Icons.Get(_craftPiece.Icon);
		}

		public float GetIconScale()
		{
			return 1f;
		}

		public bool IsChangeColorNeeded()
		{
			return true;
		}

		public UnityEngine.Color GetColor()
		{
			// The colour comes from the piece's rarity in the inventory palette.
			// IsChangeColorNeeded is always true here, so the dialog always applies it.
			return RarityColors.InventoryItem[_craftPiece.Rarity];
		}

		public bool HasShareButton()
		{
			return true;
		}

		public void HandleShareClick()
		{
			ShareToChatDialog shareToChatDialog = Main.Instance.GuiManager.ShowDialog<ShareToChatDialog>();
			shareToChatDialog.Init(new ShareCraftPieceController(_craftPiece, _count, ShareToChatDialogButtons.OnlyToClan));
		}

		public bool NeedReplaceGetDescription()
		{
			return false;
		}
	}
}

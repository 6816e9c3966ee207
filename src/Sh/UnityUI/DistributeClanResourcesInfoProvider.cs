/*
 * Describes a resource amount being handed out to a clan. The resource description is fetched in
 * the constructor for the name, while the description text, rarity and icon are looked up by type
 * on each call. The value is shown only when positive, and sharing opens the chat share dialog
 * limited to the clan.
 */
using Sh.Settings;
using Sh.UnityUI.Dialogs.ShareToChat;
using Sh.Utils;

namespace Sh.UnityUI
{
	public class DistributeClanResourcesInfoProvider : IResourceInfoProvider
	{
		private readonly Sh.Settings.Resources.Types.ResourceValue _resource;
		private readonly ResourceDescription _description;

		public DistributeClanResourcesInfoProvider(Sh.Settings.Resources.Types.ResourceValue resource)
		{
			_resource = resource;
			_description = DataHelper.GetResourceDescription(_resource.Type);
		}

		public string GetLocalizedName()
		{
			return Localization.Get(_description.Name);
		}

		public string GetLocalizedDescription()
		{
			return Localization.Get(DataHelper.GetResourceDescription(_resource.Type).Description);
		}

		public string GetFormattedCount()
		{
			return _resource.Value.ToString();
		}

		public string YouGetDescription()
		{
			return string.Empty;
		}

		public bool HasValuableCount()
		{
			return _resource.Value > 0;
		}

		public UnityEngine.Sprite GetIcon()
		{
			return Main.Instance.SpriteStorages.ResourceIcons.GetQuantityResourceSprite(_resource.Type);
		}

		public float GetIconScale()
		{
			// Types flagged with an increased sprite are drawn at 1.25 scale and all others at 1.
			return !_resource.Type.HasIncreasedQuantityResourceSprite() ? 1f : 1.25f;
		}

		public bool IsChangeColorNeeded()
		{
			// True only for resource types that have a rarity, so the dialog tints the background
			// only for those.
			return DataHelper.GetResourceRarity(_resource.Type).HasValue;
		}

		public UnityEngine.Color GetColor()
		{
			Rarity rarity;
			// Falls back to COMMON when the type has no rarity.
			rarity = ((!DataHelper.GetResourceRarity(_resource.Type).HasValue) ? Rarity.COMMON : DataHelper.GetResourceRarity(_resource.Type).Value);
			return RarityColors.InventoryItem[rarity];
		}

		public bool HasShareButton()
		{
			return true;
		}

		public void HandleShareClick()
		{
			ShareToChatDialog shareToChatDialog = Main.Instance.GuiManager.ShowDialog<ShareToChatDialog>();
			shareToChatDialog.Init(new ShareResourceController(_resource.Type, _resource.Value, ShareToChatDialogButtons.OnlyToClan));
		}

		public bool NeedReplaceGetDescription()
		{
			return false;
		}
	}
}

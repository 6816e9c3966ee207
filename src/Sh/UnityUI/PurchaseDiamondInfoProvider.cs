/*
 * Describes a diamond shop good for the info dialog. Name, description and count come from the
 * good, the icon is always the diamond sprite, and there is no tint or share button.
 */
using Sh.Settings;

namespace Sh.UnityUI
{
	public class PurchaseDiamondInfoProvider : IResourceInfoProvider
	{
		private readonly DiamondGoodEntity _shopGood;

		public PurchaseDiamondInfoProvider(DiamondGoodEntity shopGoodEntity)
		{
			_shopGood = shopGoodEntity;
		}

		public string GetLocalizedName()
		{
			return _shopGood.GetLocalizedName();
		}

		public string GetLocalizedDescription()
		{
			return _shopGood.GetLocalizedDescription();
		}

		public string GetFormattedCount()
		{
			// A count of 500 becomes "x500"; the dialog shows it only when the count is above
			// zero.
			return $"x{_shopGood.GetCount()}";
		}

		public string YouGetDescription()
		{
			return string.Empty;
		}

		public bool HasValuableCount()
		{
			return _shopGood.GetCount() > 0;
		}

		public UnityEngine.Sprite GetIcon()
		{
			return Main.Instance.SpriteStorages.ResourceIcons.GetQuantityResourceSprite(ResourceType.DIAMOND);
		}

		public float GetIconScale()
		{
			return 1f;
		}

		public bool IsChangeColorNeeded()
		{
			return false;
		}

		public UnityEngine.Color GetColor()
		{
			return default(UnityEngine.Color);
		}

		public bool HasShareButton()
		{
			return false;
		}

		public void HandleShareClick()
		{
		}

		public bool NeedReplaceGetDescription()
		{
			return false;
		}
	}
}

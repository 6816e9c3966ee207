/*
 * Describes a random gemstone shop good: the name and description come from the good, and the icon
 * is a generic gemstone sprite. No count is given, so the dialog hides the count label. The
 * background is tinted only when the good has a fake rarity.
 */
using Sh.Utils;

namespace Sh.UnityUI
{
	public class PurchaseGemstoneInfoProvider : IResourceInfoProvider
	{
		private readonly RandomRewardGoodEntity _shopGood;

		public PurchaseGemstoneInfoProvider(RandomRewardGoodEntity shopGood)
		{
			_shopGood = shopGood;
		}

		public string GetLocalizedName()
		{
			return _shopGood.GetName();
		}

		public string GetLocalizedDescription()
		{
			return _shopGood.GetDescription();
		}

		public string GetFormattedCount()
		{
			return null;
		}

		public string YouGetDescription()
		{
			return string.Empty;
		}

		public bool HasValuableCount()
		{
			return false;
		}

		public UnityEngine.Sprite GetIcon()
		{
			return Main.Instance.SpriteStorages.GenericGemstoneSprite;
		}

		public float GetIconScale()
		{
			return 1f;
		}

		public bool IsChangeColorNeeded()
		{
			return _shopGood.GetFakeRarity().HasValue;
		}

		public UnityEngine.Color GetColor()
		{
			// Uses the resources palette. Without a fake rarity the default rarity is indexed, but
			// the dialog asks for the colour only when a fake rarity exists.
			return RarityColors.GetRarityColors(SlotColorType.Resources)[_shopGood.GetFakeRarity().GetValueOrDefault()];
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

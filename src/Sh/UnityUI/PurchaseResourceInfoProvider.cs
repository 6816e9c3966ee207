/*
 * Describes a random resource shop good. The good is viewed once as a RandomResourcesGood in the
 * constructor, which supplies the count range, the resource type and, through the type, the icon
 * and rarity. Name and description come from the good itself. The count shows only when positive,
 * and the tint only when the type has a rarity.
 */
using Sh.Settings;
using Sh.Utils;

namespace Sh.UnityUI
{
	public class PurchaseResourceInfoProvider : IResourceInfoProvider
	{
		private readonly RandomRewardGoodEntity _randomRewardGood;

		private readonly RandomResourcesGood _randomResources;

		public PurchaseResourceInfoProvider(RandomRewardGoodEntity shopGoodEntity)
		{
			_randomRewardGood = shopGoodEntity;
			_randomResources = shopGoodEntity.As<RandomResourcesGood>();
		}

		public string GetLocalizedName()
		{
			return _randomRewardGood.GetName();
		}

		public string GetLocalizedDescription()
		{
			return _randomRewardGood.GetDescription();
		}

		public string GetFormattedCount()
		{
			// Prefixes the formatted count range with "x".
			return $"x{_randomResources.GetFormattedRangeCount()}";
		}

		public string YouGetDescription()
		{
			return string.Empty;
		}

		public bool HasValuableCount()
		{
			return _randomResources.GetCount() > 0;
		}

		public UnityEngine.Sprite GetIcon()
		{
			return Main.Instance.SpriteStorages.ResourceIcons.GetQuantityResourceSprite(_randomResources.GetResourceType());
		}

		public float GetIconScale()
		{
			return 1f;
		}

		public bool IsChangeColorNeeded()
		{
			return GetResourceRarity().HasValue;
		}

		public UnityEngine.Color GetColor()
		{
			// The rarity is looked up again on each call. The default value is indexed only when
			// no rarity exists, and the dialog guards against that case with IsChangeColorNeeded.
			return RarityColors.GetRarityColors(SlotColorType.Resources)[GetResourceRarity().GetValueOrDefault()];
		}

		private Rarity? GetResourceRarity()
		{
			return DataHelper.GetResourceRarity(_randomResources.GetResourceType());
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

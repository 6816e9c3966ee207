/*
 * Describes a resource reward for the info dialog using only the first resource value of the
 * reward. Type and amount are read in the constructor, and the name, description, icon and rarity
 * are looked up by type on each call.
 */
using Sh.ClientCore.Utility;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.Utils;

namespace Sh.UnityUI
{
	public class ResourceRewardInfoProvider : IResourceInfoProvider
	{
		private ResourcesReward _reward;

		private ResourceType _resourceType;

		private int _value;

		public ResourceRewardInfoProvider(ResourcesReward reward)
		{
			_reward = reward;
			// The reward must hold at least one value; any values after the first are ignored.
			_resourceType = _reward.Resources.ValuesList[0].Type;
			_value = _reward.Resources.ValuesList[0].Value;
		}

		public string GetLocalizedName()
		{
			return Localization.Get(DataHelper.GetResourceDescription(_resourceType).Name);
		}

		public string GetLocalizedDescription()
		{
			string description = DataHelper.GetResourceDescription(_resourceType).Description;
			// An empty or missing description key yields an empty string instead of a localization
			// lookup.
			if (string.IsNullOrEmpty(description))
			{
				return string.Empty;
			}
			return Localization.Get(description);
		}

		public string GetFormattedCount()
		{
			return StringUtils.FormatInt(_value);
		}

		public string YouGetDescription()
		{
			return string.Empty;
		}

		public bool HasValuableCount()
		{
			return _value > 0;
		}

		public UnityEngine.Sprite GetIcon()
		{
			return Main.Instance.SpriteStorages.ResourceIcons.GetQuantityResourceSprite(_resourceType);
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
			Rarity rarity;
			// Falls back to COMMON when the type has no rarity.
			rarity = ((!DataHelper.GetResourceRarity(_resourceType).HasValue) ? Rarity.COMMON : DataHelper.GetResourceRarity(_resourceType).Value);
			return RarityColors.InventoryItem[rarity];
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

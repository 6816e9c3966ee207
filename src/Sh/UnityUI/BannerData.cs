/*
 * Adapts a chest banner's settings and its shop category into the data the merchant banner view
 * needs. The constructor sorts the settings' display rewards once: equipment rewards become
 * equipment templates and every other reward is kept as is, each list in its original order. The
 * getters then return those lists, read text and sprite names straight from the settings, and ask
 * the category for its first visible good only when called.
 */
using System.Collections.Generic;
using System.Linq;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.Shop;
using Sh.ServerInteraction.OfflineMode.Generators;
using Sh.Utils.Log;

namespace Sh.UnityUI
{
	public class BannerData : IBannerData
	{
		private readonly ChestBannerView _settings;

		private readonly AdditionalShopCategoryWrapper _category;

		private readonly List<EquipmentTemplate> _equipmentRewards;

		private readonly List<Reward> _simpleRewards;

		public BannerData(AdditionalShopCategoryWrapper category, ChestBannerView settings)
		{
			_settings = settings;
			_category = category;
			_equipmentRewards = new List<EquipmentTemplate>();
			_simpleRewards = new List<Reward>();
			foreach (Reward rewardsForDisplay in settings.RewardsForDisplayList)
			{
				if (rewardsForDisplay.Type == Reward.Types.Type.EQUIPMENT_REWARD)
				{
					// Each equipment reward becomes a template right away, so the equipment and
					// tier lookups, and any error logging, happen during construction.
					_equipmentRewards.Add(CreateTemplate(rewardsForDisplay.GetExtension(EquipmentReward.Ext)));
				}
				else
				{
					_simpleRewards.Add(rewardsForDisplay);
				}
			}
		}

		public IShopGoodEntity GetShopGood()
		{
			// Null when the category has no visible goods; the merchant dialog checks for this
			// before it adds a banner.
			return _category.GetVisibleGoodsList().FirstOrDefault();
		}

		public IEnumerable<EquipmentTemplate> GetEquipmentRewards()
		{
			return _equipmentRewards;
		}

		public IEnumerable<Reward> GetSimpleRewards()
		{
			return _simpleRewards;
		}

		public string GetDescriptionLid()
		{
			return _settings.Description;
		}

		public string GetBackgroundSpriteName()
		{
			return _settings.Background;
		}

		public string GetDiscountLid()
		{
			return _settings.DiscountLid;
		}

		public ResourcesCollection GetOldPrice()
		{
			// Builds a new collection from the settings on every call.
			return ResourcesCollection.CreateFromData(_settings.OldPrice);
		}

		private static EquipmentTemplate CreateTemplate(EquipmentReward reward)
		{
			Equipment equipment = DataHelper.EquipmentData.GetEquipment(reward.EquipmentRandom.EquipmentId);
			List<EquipmentTier> tiers = DataHelper.EquipmentData.GetTiers(equipment.TierTag);
			if (tiers.Count == 0)
			{
				Logger.Error("tiers set is empty, tag: " + equipment.TierTag);
			}
			// An empty tier list falls back to the default tier instance, so a template can still
			// be built after the error is logged.
			EquipmentTier tier = ((tiers.Count > 0) ? tiers[0] : EquipmentTier.DefaultInstance);
			return new EquipmentTemplate(equipment.Id, tier.Id, OfflineParametersGenerator.GenerateFromEquipment(equipment));
		}
	}
}

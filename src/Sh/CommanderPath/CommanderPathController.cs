using System.Collections.Generic;
using System.Linq;
using Sh.ClientCore.Scripts.Data;
using Sh.Festivals;
using Sh.Festivals.RatingTop;
using Sh.Settings;

namespace Sh.CommanderPath
{
	/// <summary>
	/// One commander path of the session and its nodes.
	/// </summary>
	public class CommanderPathController
	{
		private readonly CommanderPathSettings _settings;

		/// <summary>
		/// The path of the settings id, running until the end time of its festival.
		/// </summary>
		public CommanderPathController(int id, int endTime)
		{
			Id = id;
			EndTime = endTime;
			_settings = DataHelper.CommanderPath.GetCommanderPathSettings(id);
			RatingTop = new FestivalRatingTop(new RatingTopRewards(_settings.TopPlaceRewardsList, _settings.TopSize));
		}

		public int Id { get; private set; }

		public int EndTime { get; private set; }

		public FestivalRatingTop RatingTop { get; private set; }

		public FestivalAdController AdController { get; set; }

		public CurrencyShopSettings ShopSettings { get; set; }

		/// <summary>
		/// The path has a currency shop and its festival has not ended.
		/// </summary>
		public bool IsShopAvailable()
		{
			return ShopSettings != null && GameTime.ServerTime < EndTime;
		}

		public string GetBestRewardsLid()
		{
			return _settings.BestRewardsLid;
		}

		public string GetBestRewardsImage()
		{
			return _settings.BestRewardsImage;
		}

		public IList<CommanderPathNodeWrapper> GetBestRewardNodes()
		{
			return _settings.BestRewardsList.Select(reward => new CommanderPathNodeWrapper(reward, null, null)).ToList();
		}

		/// <summary>
		/// A node of the path: a fixed reward, an equipment template, or (with neither) a random reward.
		/// </summary>
		public class CommanderPathNodeWrapper
		{
			private readonly Reward _reward;
			private readonly EquipmentTemplate _equipmentTemplate;
			private readonly UniqueItemView _uniqueItemView;

			/// <summary>
			/// A node with a unique item view shows its reward as a unique item.
			/// </summary>
			public CommanderPathNodeWrapper(Reward reward, EquipmentTemplate equipmentTemplate, UniqueItemView uniqueItemView)
			{
				_reward = reward;
				_equipmentTemplate = equipmentTemplate;
				_uniqueItemView = uniqueItemView;
			}

			public bool IsUniqueItem
			{
				get { return _uniqueItemView != null; }
			}

			public bool IsEquipmentTemplate
			{
				get { return _equipmentTemplate != null; }
			}

			public bool IsRandomReward
			{
				get { return _reward == null && _equipmentTemplate == null; }
			}

			public Reward GetReward()
			{
				return _reward;
			}

			public EquipmentTemplate GetEquipmentTemplate()
			{
				return _equipmentTemplate;
			}

			public UniqueItemView GetUniqueItemView()
			{
				return _uniqueItemView;
			}
		}
	}
}

/*
 * Answers portal queries from the settings given to SetData. These cover spell lookup, per-level
 * prices, images, bosses and rewards, timing values and rating-top rewards. SetData also builds
 * the portal shop wrapper, with one category wrapper per configured category, tied to the
 * PortalShop instance. Per-level getters take the first LevelsList entry with the requested level
 * and fall back to zero, an empty string or an empty list. Every getter reads _portal, so SetData
 * must come first.
 */
namespace Sh.Portal
{
	using Sh.Settings;
	using Sh.Shop;
	using Sh.Utils.Log;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Linq;

	public class DataHelperPortal
	{
		private Sh.Settings.Portal _portal;
		private AdditionalShopWrapper _shop;

		private readonly List<PortalSpell> _spellsList = new List<PortalSpell>();

		public DataHelperPortal()
		{
		}

		public void SetData(Sh.Settings.Portal portal, IEnumerable<PortalSpell> spellsList)
		{
			_portal = portal;

			_spellsList.Clear();
			// Each call replaces the spell list instead of appending to it.
			_spellsList.AddRange(spellsList);

			var shop = ShopManager.GetShop<PortalShop>();
			var categories = new List<AdditionalShopCategoryWrapper>();

			// Without categories, the shop wrapper is still created, but with no categories.
			if (!portal.Shop.CategoriesNullOrEmpty)
			{
				foreach (var category in portal.Shop.CategoriesList)
				{
					categories.Add(new AdditionalShopCategoryWrapper(category.CategoryName, category.GoodsList, shop, ShopGoodEntitiesFactory.CreateShopGoodEntity));
				}
			}

			this._shop = new AdditionalShopWrapper(categories);
		}

		public bool ContainsSpell(int spellId)
		{
			return this._spellsList.Any((spell) => spell.Id == spellId);
		}

		public PortalSpell GetSpell(int spellId)
		{
			// An unknown id is logged and gives null; a known id is found by a second scan of the
			// list.
			if (!ContainsSpell(spellId))
			{
				Logger.Error("DataHelperPortal GetSpell no spell " + spellId);
				return null;
			}

			return this._spellsList.FirstOrDefault((spell) => spell.Id == spellId);
		}

		public int GetLevelFoodPrice(int level)
		{
			var result = _portal.LevelsList.FirstOrDefault((element) => element.Level == level);
			return result == null ? 0 : result.FoodPrice;
		}

		public string GetLevelBackgroundImage(int level)
		{
			var result = _portal.LevelsList.FirstOrDefault((element) => element.Level == level);
			return result == null ? string.Empty : result.BackgroundImage;
		}

		public ReadOnlyCollection<string> GetLevelRequiredMobImages(int level)
		{
			var result = _portal.LevelsList.FirstOrDefault((element) => element.Level == level);
			// The fallback is a new empty read-only collection, so callers can enumerate it
			// without a null check.
			return result == null ? new ReadOnlyCollection<string>(new List<string>()) : result.RequiredMobImagesList;
		}

		public IList<int> GetLevelWavesBosses(int level)
		{
			var results = new List<int>();
			var result = _portal.LevelsList.FirstOrDefault((element) => element.Level == level);

			if (result == null)
			{
				return results;
			}

			// Boss mob ids are collected across all waves in order, and a boss appearing in
			// several waves is listed more than once.
			foreach (var wave in result.WavesList)
			{
				foreach (var specificMob in wave.SpecificMobsList)
				{
					if (specificMob.Boss)
					{
						results.Add(specificMob.MobLevel.MobId);
					}
				}
			}

			return results;
		}

		public IList<Reward> GetLevelRewards(int level, bool firstWin)
		{
			var result = _portal.LevelsList.FirstOrDefault((element) => element.Level == level);
			var rewards = new List<Reward>();

			if (result == null)
			{
				return rewards;
			}

			// Win rewards come first, and the first-win extras are appended only when firstWin is
			// set.
			rewards.AddRange(result.WinRewardsList);

			if (firstWin)
			{
				rewards.AddRange(result.AdditionalFirstWinRewardsList);
			}

			return rewards;
		}

		public int GetLevelMobsPower(int level)
		{
			var result = _portal.LevelsList.FirstOrDefault((element) => element.Level == level);
			return result == null ? 0 : result.MobsPower;
		}

		public int GetLevelMaxVisibilityCompleteCount()
		{
			return _portal.LevelCompletedListLength;
		}

		public int GetOpenPeriod()
		{
			return _portal.OpenPeriod;
		}

		public int GetScoopDurationLimit()
		{
			return _portal.ScoopDurationLimit;
		}

		public int GetShopPhaseDuration()
		{
			return _portal.CloseDelay;
		}

		public AdditionalShopWrapper GetShop()
		{
			return this._shop;
		}

		public int GetMinRequiredThroneRoomGrade()
		{
			return _portal.RequiredThroneGrade;
		}

		public IList<TopPlaceReward> GetAllRatingTopRewards()
		{
			return _portal.Top.TopPlaceRewardsList;
		}

		public int GetRatingTopSize()
		{
			return _portal.Top.TopSize;
		}

		public IList<Reward> GetRatingTopReward(int place)
		{
			var toRewards = this._portal.Top.TopPlaceRewardsList;

			// Entries are read as sorted by Place, and entry i covers places from its Place up to,
			// but not including, the next Place; e.g. Places 1, 4, 11 with top size 20 give place
			// 5 the entry at 4 and place 15 the entry at 11 (through the check below), while place
			// 25 gets an empty list.
			for (var i = 0; i < toRewards.Count - 1; i++)
			{
				if (place >= toRewards[i].Place && place < toRewards[i + 1].Place)
				{
					return toRewards[i].RewardsList;
				}
			}

			// The last entry has no upper neighbour, so the top size serves as its upper bound.
			if (toRewards.Count > 0 && place <= this.GetRatingTopSize())
			{
				return toRewards[toRewards.Count - 1].RewardsList;
			}

			return new List<Reward>();
		}

		public int GetAppliedRewardsLifetime()
		{
			return this._portal.Top.AppliedRewardsLifetime;
		}

		public int GetRewardsLifetime()
		{
			return this._portal.Top.RewardsLifetime;
		}
	}
}

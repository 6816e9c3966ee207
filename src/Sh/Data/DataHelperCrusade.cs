/*
 * Answers crusade queries from the settings supplied through SetData: unit and spell limits,
 * per-throne prices and rewards, mercenary and spell shop entries, rating place rewards, and
 * per-throne shops. SetData must run before any member that reads the stored settings, including
 * the first GetShop, because CreateShop reads the shop list from the crusade settings. Shop
 * wrappers are built on the first GetShop call and cached in a dictionary keyed by throne. Because
 * _shopInitialized is never reset, a later SetData call does not rebuild them.
 */
using System.Collections.Generic;
using System.Linq;
using Sh.Settings;
using Sh.Shop;
using Sh.Utils.Log;
using RewardElement = Welrevel.Settings.RewardElement;
using RewardPack = Welrevel.Settings.RewardPack;
using RewardPackRef = Welrevel.Settings.RewardPackRef;

namespace Sh.Data
{
	public class DataHelperCrusade
	{
		private CrusadeSettings _crusadeSettings;
		private CrusadeBattleShopSettings _crusadeBattleShop;
		private IList<CrusadeSpell> _crusadeSpells;

		/// <summary>
		/// Per-throne shop wrappers keyed by throne level; CreateShop fills them once and GetShop
		/// reads them.
		/// </summary>
		private readonly Dictionary<int, AdditionalShopWrapper> _shops = new Dictionary<int, AdditionalShopWrapper>();
		private bool _shopInitialized;

		public DataHelperCrusade()
		{
		}

		public void SetData( CrusadeSettings crusadeSettings, CrusadeBattleShopSettings crusadeBattleShop,
		                     IList<CrusadeSpell> crusadeSpells )
		{
			_crusadeSettings = crusadeSettings;
			_crusadeBattleShop = crusadeBattleShop;
			_crusadeSpells = crusadeSpells;
		}

		public int MaxSpellsCount
		{
			get { return _crusadeSettings.MaxSpellsCount; }
		}

		public int MaxUnitsCount
		{
			get { return _crusadeSettings.MaxUnitsCount; }
		}

		public int MinUnitsCount
		{
			get { return _crusadeSettings.MinUnitsCount; }
		}

		public int MinThroneRoomGrade
		{
			get { return _crusadeSettings.MinThroneRoomGrade; }
		}

		public bool IsAttemptFreeForPremium( int throneLevel, int attemptNum ) {
			// Returns true only when this attempt has a non-premium price but no premium price for
			// the throne. The alternative crusade prices feature, a missing throne entry or a
			// missing attempt entry all yield false.
			if ( Main.Instance.Session.Features.HasFeature( LocationFeature.Types.FeatureType.ALTERNATIVE_CRUSADE_PRICES ) ) {
				return false;
			}
			SettingsByThrone settings = _crusadeSettings.SettingsByThroneList.FirstOrDefault( s => s.Throne == throneLevel );
			if ( settings == null ) {
				return false;
			}
			PriceSettings.Types.CrusadePriceSettings priceSettings =
				settings.Price.CrusadeNumPricesList.FirstOrDefault( p => p.CrusadeNum == attemptNum );
			if ( priceSettings == null ) {
				return false;
			}
			return priceSettings.HasNonPremium && !priceSettings.HasPremium;
		}

		public MercenaryByFighterStat GetMercenaryShopSettings( int fighterStat )
		{
			// Picks the first entry whose inclusive fighter-stat range contains the value; for
			// example, the range [100, 200] matches both 100 and 200. First throws if no range
			// matches.
			return _crusadeBattleShop.MercenariesByFighterStatsList.First(
				mbf => mbf.FighterStatList[0] <= fighterStat && fighterStat <= mbf.FighterStatList[1] );
		}

		public SpellsByThrone GetSpellShopSettings( int throneLevel )
		{
			// First throws when the battle shop has no spell entry for this throne level.
			return _crusadeBattleShop.SpellsByThronesList.First( mbf => mbf.Throne == throneLevel );
		}

		public CrusadeSpell GetSpell( int spellId )
		{
			return _crusadeSpells.FirstOrDefault( s => s.Id == spellId );
		}

		public RewardPack CollectRewardPacks( int throneLevel, int lastBattleNumWon )
		{
			// Turns every reward whose BattleNum is at most lastBattleNumWon into a pack
			// reference. For example, with rewards at battles 1, 3 and 5 and lastBattleNumWon 3,
			// the pack holds the first two.
			var rewards = GetThroneSettings( throneLevel )
				.RewardsList
				.Where( r => r.BattleNum <= lastBattleNumWon )
				.Select( r => new RewardElement( null,
				                                 new RewardPackRef( r.RewardPackId ),
				                                 null,
				                                 null,
				                                 null,
				                                 null ) )
				.ToList();
			var result = new RewardPack( rewards );
			return result;
		}

		public SettingsByThrone GetThroneSettings( int throneLevel )
		{
			SettingsByThrone crusadeSettingByThrone =
				_crusadeSettings.SettingsByThroneList.FirstOrDefault( s => s.Throne == throneLevel );
			// A missing throne is logged and returned as null; unlike IsAttemptFreeForPremium,
			// callers get the error logged.
			if ( crusadeSettingByThrone == null ) {
				Logger.Error( "No crusade settings for throne = " + throneLevel );
				return null;
			}
			return crusadeSettingByThrone;
		}

		public CrusadeTop GetCrusadeTop() {
			return _crusadeSettings.TopSettings;
		}

		public IList<Reward> GetRatingTopReward( int place )
		{
			CrusadeTop topSetting = _crusadeSettings.TopSettings;
			var placeRewardList = topSetting.PlaceRewardsList;
			// Consecutive entries form half-open place ranges, which relies on PlaceRewardsList
			// being sorted by Place. For example, entries at places 1, 4 and 11 map place 3 to the
			// first entry and place 7 to the second.
			for ( var i = 0; i < placeRewardList.Count - 1; i++ ) {
				if ( place >= placeRewardList[i].Place && place < placeRewardList[i + 1].Place ) {
					return placeRewardList[i].RewardsList;
				}
			}
			// A place at or past the last entry's start gets that entry's rewards only up to
			// TopSize. For example, with TopSize 50, place 40 gets them and place 60 gets an empty
			// list. A place below the first entry also reaches this check and gets the last
			// entry's rewards when it is within TopSize.
			if ( placeRewardList.Count > 0 && place <= topSetting.TopSize ) {
				return placeRewardList[placeRewardList.Count - 1].RewardsList;
			}
			return new List<Reward>();
		}

		public int GetAppliedRewardsLifetime()
		{
			return _crusadeSettings.TopSettings.AppliedRewardsLifetime;
		}

		public int GetRewardsLifetime()
		{
			return _crusadeSettings.TopSettings.RewardsLifetime;
		}

		public int GetRecommendedFighterLevel()
		{
			return _crusadeSettings.RecommendedFighterLevel;
		}

		public NewsMessage GetNewsMessage()
		{
			return _crusadeSettings.ComebackLetter.NewsMessage;
		}

		/// <summary>
		/// Builds one wrapper per throne entry. Categories that share a name within one throne are
		/// merged, so their goods end up in a single category. If a throne is listed twice, the
		/// later entry overwrites the earlier wrapper.
		/// </summary>
		private void CreateShop()
		{
			if (_shopInitialized) {
				return;
			}

			CrusadeShop shop = ShopManager.GetShop<CrusadeShop>();
			foreach (Settings.CrusadeShop throneData in _crusadeSettings.ShopsList)
			{
				int key = throneData.Throne;
				List<TourneyCategoryWrapper> wrappers = new List<TourneyCategoryWrapper>();

				foreach (Settings.CrusadeShop.Types.CrusadeShopCategory categoryData in throneData.CategoriesList)
				{
					TourneyCategoryWrapper next = wrappers.FirstOrDefault(element => element.Name == categoryData.CategoryName);
					if (next != null)
					{
						next.ShopGoods.AddRange(categoryData.GoodsList);
					}
					else
					{
						wrappers.Add(new TourneyCategoryWrapper(categoryData.CategoryName, categoryData.GoodsList));
					}
				}

				List<AdditionalShopCategoryWrapper> categories = new List<AdditionalShopCategoryWrapper>();
				// Each merged category is wrapped together with the crusade shop instance and the
				// shop good entity factory.
				categories.AddRange(wrappers.Select(categoryData => new AdditionalShopCategoryWrapper(categoryData.Name, categoryData.ShopGoods, shop, ShopGoodEntitiesFactory.CreateShopGoodEntity)));

				var wrapper = new AdditionalShopWrapper(categories);
				_shops[key] = wrapper;
			}

			_shopInitialized = true;
		}

		public AdditionalShopWrapper GetShop(int throneRoomGrade)
		{
			if (!_shopInitialized) {
				CreateShop();
			}

			AdditionalShopWrapper wrapper;
			// A throne without a shop is logged, and the null wrapper is still returned, so
			// callers must handle null.
			if (!_shops.TryGetValue(throneRoomGrade, out wrapper))
			{
				Logger.ErrorFormat("DataHelperCrusade.GetShop: empty settings for throne {0}", throneRoomGrade);
			}

			return wrapper;
		}
	}
}

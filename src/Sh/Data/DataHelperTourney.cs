/*
 * Turns one TourneySettings message into lookup helpers for the tourney. SetData stores the
 * settings, then builds the tourney shop and a per-grade table of participation rewards; the other
 * methods read from these caches or straight from the stored settings. Shop building merges
 * replaceable and regular goods into named categories and records the replaceable good ids, which
 * IsReplaceableGood and ReplaceableGoodsComparator consult later. Reward lookups return cached
 * TourneyRewardsByParticipate objects, cloning one first whenever festival extras must be merged
 * in, so the merge leaves the cached objects unchanged. SetData must run before every member
 * except GetSettingsForThroneRoom and the CanGetFrom checks, which tolerate missing data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using Sh.ClientCore.Scripts.Data;
using Sh.Settings;
using Sh.ServerInteraction;
using Sh.Shop;
using Sh.Utils.Log;

namespace Sh.Data
{
    public class DataHelperTourney
    {
        /// <summary>
        /// Settings passed to SetData; null until SetData runs.
        /// </summary>
        private TourneySettings _data;
        private AdditionalShopWrapper _shop;
        /// <summary>
        /// Ids of the generated equipment goods from all replaceable-goods entries, in category
        /// order; an id's position drives ReplaceableGoodsComparator.
        /// </summary>
        private List<int> _replaceableGoods;
        /// <summary>
        /// Rewards keyed by throne room grade, each list holding at most one entry per
        /// participation type.
        /// </summary>
        private Dictionary<int, IList<TourneyRewardsByParticipate>> _rewards;

        /// <summary>
        /// _data must be assigned before either builder runs because both read it; each builder
        /// rebuilds its cache from scratch, so calling SetData again replaces both caches.
        /// </summary>
        public void SetData(TourneySettings value)
        {
            _data = value;
            CreateShop();
            CreateRewards();
        }

        private void CreateRewards()
        {
            _rewards = new Dictionary<int, IList<TourneyRewardsByParticipate>>();
            foreach (TourneySettings.Types.SettingsPerThroneRoomGrade subSettingsGrade in _data.SettingsPerThroneRoomGradeList)
            {
                IList<TourneyRewardsByParticipate> rewardsList = new List<TourneyRewardsByParticipate>();
                // Dictionary.Add throws if two grade entries share the same ThroneRoomGrade.
                _rewards.Add(subSettingsGrade.ThroneRoomGrade, rewardsList);

                // Walks participation types in the order Enum.GetValues returns them, so the list
                // follows that order; for each type only the first matching rewards entry is used,
                // and types with no entry are skipped.
                foreach (object type in Enum.GetValues(typeof(TourneyParticipationType)))
                {
                    TourneySettings.Types.RewardsPerParticipationType rewardsData = subSettingsGrade.RewardsList.FirstOrDefault(item => item.ParticipationType == (TourneyParticipationType) type);
                    if (rewardsData != null)
                    {
                        TourneyRewardsByParticipate rewards = new TourneyRewardsByParticipate(rewardsData);
                        rewardsList.Add(rewards);
                    }
                }
            }
        }

        public TourneyRewardsByParticipate GetRewardsSettings(int throneGrade, TourneyParticipationType participationType)
        {
            if(_rewards.ContainsKey(throneGrade))
            {
                TourneyRewardsByParticipate rewardsByParticipate = _rewards[throneGrade].FirstOrDefault(item => item.ParticipationType == participationType);
                if(rewardsByParticipate != null)
                {
                    // Festival extras keyed by grade, each mapping a place to the extra rewards
                    // for that place.
                    Dictionary<int, Dictionary<int, List<Reward>>> additionalTourneyRewards = Festivals.FestivalsAdditionalResources.AdditionalTourneyRewards;
                    if (additionalTourneyRewards.ContainsKey(throneGrade))
                    {
                        // Clone first because AddAdditionalRewards changes the ranked awards;
                        // applying it to the cached instance would alter what every later call
                        // returns.
                        TourneyRewardsByParticipate clonedRewards = rewardsByParticipate.Clone();
                        clonedRewards.AddAdditionalRewards(additionalTourneyRewards[throneGrade]);
                        return clonedRewards;
                    }
                    return rewardsByParticipate;
                }
                // Callers must handle null from both failure paths.
                Logger.Error("can't find tourney rewards for participation type " + participationType);
                return null;
            }
            Logger.Error("can't find tourney rewards for throne room grade " + throneGrade);
            return null;
        }

        /// <summary>
        /// Every generated equipment good gets the PORTAL_CATEGORY category and an empty
        /// GeneratedEquipmentGood extension; only id, price and visibility restrictions come from
        /// the data.
        /// </summary>
        private static ShopGood CreateGeneratedEquipmentGood(Settings.TourneyShop.Types.GeneratedEquipmentGoodData data)
        {
            ShopGood good = new ShopGood(data.Id,
                                         ShopGood.Types.Type.GENERATED_EQUIPMENT_GOOD,
                                         data.Price,
                                         CategoryType.PORTAL_CATEGORY,
                                         visibilityRestrictions: data.VisibilityRestrictionsList);
            good.SetExtension<GeneratedEquipmentGood>(GeneratedEquipmentGood.Ext, new GeneratedEquipmentGood());
            return good;
        }

        /// <summary>
        /// Merges categories by name across all replaceable-goods entries, whatever their throne
        /// grade, and keeps the order in which names first appear. Example: entries A{X:[1]} and
        /// B{X:[2], Y:[3]} give X:[1,2], Y:[3].
        /// </summary>
        private List<TourneyCategoryWrapper> ExtractCategoriesFromReplaceableGoods()
        {
            List<TourneyCategoryWrapper> categories = new List<TourneyCategoryWrapper>();
            foreach (Settings.TourneyShop.Types.ReplaceableGoods goods in _data.Shop.ReplaceableGoodsList)
            {
                foreach (Settings.TourneyShop.Types.ReplaceableGoodsCategory category in goods.CategoriesList)
                {
                    // Lazy sequence; it is materialised once by AddRange or by the
                    // TourneyCategoryWrapper constructor.
                    IEnumerable<ShopGood> shopGoods = category.ShopGoodsList.Select(CreateGeneratedEquipmentGood);
                    TourneyCategoryWrapper categoryData = categories.FirstOrDefault(c => c.Name == category.CategoryName);

                    if (categoryData != null)
                    {
                        categoryData.ShopGoods.AddRange(shopGoods);
                    }
                    else
                    {
                        categories.Add(new TourneyCategoryWrapper(category.CategoryName, shopGoods));
                    }
                }
            }
            return categories;
        }

        /// <summary>
        /// Returns the sign of the index difference, so a good earlier in _replaceableGoods
        /// compares greater and, in an ascending sort, lands after later ones. Example: with ids
        /// [10,20], comparing 10 with 20 gives sign(1-0)=1. A good missing from the list has index
        /// -1 and so sorts after every listed good.
        /// </summary>
        public int ReplaceableGoodsComparator(IShopGoodEntity lhs, IShopGoodEntity rhs)
        {
            int lIndex = _replaceableGoods.IndexOf(lhs.GetId().AsInt());
            int rIndex = _replaceableGoods.IndexOf(rhs.GetId().AsInt());
            return Math.Sign(rIndex - lIndex);
        }

        /// <summary>
        /// Starts from the replaceable categories and appends each regular category's goods to the
        /// same-named category, or adds the category as new. The wrapper objects are shared with
        /// the passed list, so merged goods also show up there.
        /// </summary>
        private List<TourneyCategoryWrapper> AddCategories(List<TourneyCategoryWrapper> replaceableCategories)
        {
            List<TourneyCategoryWrapper> categories = new List<TourneyCategoryWrapper>();
            categories.AddRange(replaceableCategories);

            foreach (Settings.TourneyShop.Types.TourneyShopGoodCategory categoryData in _data.Shop.CategoriesList)
            {
                TourneyCategoryWrapper shopCategory = categories.FirstOrDefault(element => element.Name == categoryData.CategoryName);
                if (shopCategory != null)
                {
                    shopCategory.ShopGoods.AddRange(categoryData.GoodsList);
                }
                else
                {
                    categories.Add(new TourneyCategoryWrapper(categoryData.CategoryName, categoryData.GoodsList));
                }
            }

            return categories;
        }

        private void CreateShop()
        {
            List<TourneyCategoryWrapper> replaceableCategories = ExtractCategoriesFromReplaceableGoods();
            // The ids must be collected before AddCategories runs, because it appends regular
            // goods into these same wrapper objects; collecting them afterwards would count those
            // regular goods as replaceable.
            _replaceableGoods = new List<int>();
            foreach (TourneyCategoryWrapper categoryWrapper in replaceableCategories)
            {
                _replaceableGoods.AddRange(categoryWrapper.ShopGoods.Select(shopGood => shopGood.Id));
            }

            List<TourneyCategoryWrapper> categories = AddCategories(replaceableCategories);

            List<AdditionalShopCategoryWrapper> additionalShopCategories = new List<AdditionalShopCategoryWrapper>();
            // Every category wrapper receives the same TourneyShop instance and builds its
            // entities through ShopGoodEntitiesFactory.CreateShopGoodEntity.
            TourneyShop shop = ShopManager.GetShop<TourneyShop>();
            additionalShopCategories.AddRange(categories.Select(categoryData => new AdditionalShopCategoryWrapper(categoryData.Name, 
                                                                                                                  categoryData.ShopGoods, 
                                                                                                                  shop,
                                                                                                                  ShopGoodEntitiesFactory.CreateShopGoodEntity)));

            _shop = new AdditionalShopWrapper(additionalShopCategories);
        }

        public ResourcesCollection GetParticipationPrice(TourneyParticipationDetails participationDetails)
        {
            return GetParticipationPrice(participationDetails.ParticipationType, participationDetails.ThroneRoomGrade);
        }

        /// <summary>
        /// Starts from an empty resource collection. FREE leaves it empty, the ticket and food
        /// types each set one resource from the grade settings, and an unknown type logs an error
        /// and also returns it empty. The grade settings go through GetThroneRoomSettings'
        /// fallback, so a missing grade still yields a price.
        /// </summary>
        public ResourcesCollection GetParticipationPrice(TourneyParticipationType participationType, int throneRoomGrade)
        {
            TourneySettings.Types.SettingsPerThroneRoomGrade settings = GetThroneRoomSettings(throneRoomGrade);
            ResourcesCollection price = new ResourcesCollection(new KeyValuePair<ResourceType, int>[0]);
            switch (participationType)
            {
                case TourneyParticipationType.FREE:
                    break;
                case TourneyParticipationType.TOURNEY_TICKET:
                    price[ResourceType.TOURNEY_TICKET] = settings.ParticipatePriceTourneyTicket;
                    break;
                case TourneyParticipationType.FOOD:
                    price[ResourceType.FOOD] = settings.ParticipatePriceFood;
                    break;
                default:
                    Logger.Error("DataHelperTourney.GetParticipationPrice unknown participation type " + participationType);
                    break;
            }
            return price;
        }

        /// <summary>
        /// Falls back to the last grade entry in list order, which is not necessarily the highest
        /// grade, and to DefaultInstance when the list is empty. Example: grades listed as [1,3,2]
        /// and a request for 5 return grade 2's settings.
        /// </summary>
        private TourneySettings.Types.SettingsPerThroneRoomGrade GetThroneRoomSettings(int throneRoomGrade)
        {
            TourneySettings.Types.SettingsPerThroneRoomGrade settings = _data.SettingsPerThroneRoomGradeList.FirstOrDefault(subSettings => subSettings.ThroneRoomGrade == throneRoomGrade);

            if (settings == null)
            {
                Logger.Error("DataHelperTourney.GetThroneRoomSettings no settings for " + throneRoomGrade);
                settings = _data.SettingsPerThroneRoomGradeList.Count > 0 ? _data.SettingsPerThroneRoomGradeList[_data.SettingsPerThroneRoomGradeList.Count - 1] : TourneySettings.Types.SettingsPerThroneRoomGrade.DefaultInstance;
            }

            return settings;
        }

        public AdditionalShopWrapper GetShop()
        {
            return _shop;
        }

        public bool IsReplaceableGood(IShopGoodEntity shopGood)
        {
            return _replaceableGoods.Contains(shopGood.GetId().AsInt());
        }

        public int GetRefreshReplaceableGoodsPriceForThroneGrade(int throneGrade)
        {
            // Only the first entry for the grade counts; with no entry the price is 0.
            Settings.TourneyShop.Types.ReplaceableGoods replaceableGoods = _data.Shop.ReplaceableGoodsList.FirstOrDefault(r => r.ThroneRoomGrade == throneGrade);
            return replaceableGoods != null ? replaceableGoods.RefreshGoodsPrice : 0;
        }

        public int GetRefreshLockSecondsForThroneGrade(int throneGrade)
        {
            // Same lookup as the refresh price: first entry for the grade, or 0.
            Settings.TourneyShop.Types.ReplaceableGoods replaceableGoods = _data.Shop.ReplaceableGoodsList.FirstOrDefault(r => r.ThroneRoomGrade == throneGrade);
            return replaceableGoods != null ? replaceableGoods.RefreshLockSeconds : 0;
        }

        /// <summary>
        /// Uses the same last-entry fallback as GetThroneRoomSettings, but also copes with SetData
        /// not having run. The emptiness check guards Last(), which throws on an empty list.
        /// </summary>
        public TourneySettings.Types.SettingsPerThroneRoomGrade GetSettingsForThroneRoom(int throneRoomGrade)
        {
            if (_data == null || _data.SettingsPerThroneRoomGradeNullOrEmpty)
            {
                Logger.Error("DataHelperTourney.GetSettingsForThroneRoom no data");
                return TourneySettings.Types.SettingsPerThroneRoomGrade.DefaultInstance;
            }

            TourneySettings.Types.SettingsPerThroneRoomGrade settingsForThroneRoom = _data.SettingsPerThroneRoomGradeList.FirstOrDefault(settings => settings.ThroneRoomGrade == throneRoomGrade);
            if (settingsForThroneRoom != null)
            {
                return settingsForThroneRoom;
            }
            Logger.Error("DataHelperTourney.GetSettingsForThroneRoom no settings for grade " + throneRoomGrade);
            return _data.SettingsPerThroneRoomGradeList.Last();
        }

        public ReadOnlyCollection<TourneySeason.Types.TourneySeasonReward> GetSeasonRewards()
        {
            return _data.Seasons.RewardsList;
        }

        public bool CanGetFromInvasions()
        {
            return CanGetFromSource(0);
        }

        public bool CanGetFromChests()
        {
            return CanGetFromSource(1);
        }

        public bool CanGetFromQuests()
        {
            return CanGetFromSource(2);
        }

        /// <summary>
        /// A source is allowed when there are no settings or no mask at all; otherwise its bit must
        /// be set. Example: mask 5 (binary 101) allows bits 0 and 2 (invasions and quests) but not
        /// bit 1 (chests).
        /// </summary>
        private bool CanGetFromSource(int sourceBit)
        {
            return _data == null || !_data.HasTicketSourcesIntMask || ( _data.TicketSourcesIntMask & (1 << sourceBit) ) != 0;
        }

        public int PhasesCount
        {
            get { return _data.PeriodsCount; }
        }

        public NewsMessage SuperPrizeRewardMessage
        {
            get { return _data.SuperPrizeRewardMessage; }
        }

        public NewsMessage WinnerRewardMessage
        {
            get { return _data.WinnerRewardMessage; }
        }

        public NewsMessage TourneyEndWithoutRewardMessage
        {
            get { return _data.TourneyEndWithoutRewardMessage; }
        }

        public NewsMessage SeasonRewardMessage
        {
            get { return _data.SeasonRewardMessage; }
        }

        public NewsMessage DefaultRewardMessage
        {
            get { return _data.DefaultRewardMessage; }
        }

        public int ChatFinishTimeDuration
        {
            get
            {
                return _data.TourneyChatSettings != null ? _data.TourneyChatSettings.ChatFinishTimeSec : 0;
            }
        }
    }

    /// <summary>
    /// Named group of shop goods; ShopGoods grows as same-named categories are merged into it.
    /// </summary>
    public class TourneyCategoryWrapper
    {
        public readonly string Name;
        public readonly List<ShopGood> ShopGoods;

        public TourneyCategoryWrapper(string name, IEnumerable<ShopGood> shopGoods)
        {
            Name = name;
            // ToList makes a new list, so later AddRange calls never touch the caller's sequence.
            ShopGoods = shopGoods.ToList();
        }
    }

    /// <summary>
    /// Reward table for one participation type within one grade: common rewards, ranked awards by
    /// place range, and per-battle rewards.
    /// </summary>
    public class TourneyRewardsByParticipate
    {
        private readonly List<Reward> _commonRewards;
        private readonly List<RewardPerPlaces> _rankedAwards;
        private readonly List<TourneySettings.Types.BattleReward> _battleRewards;
        public TourneyParticipationType ParticipationType { get; private set; }
        public bool HasChancedAward { get; private set; }

        public TourneyRewardsByParticipate(TourneySettings.Types.RewardsPerParticipationType settings)
        {
            ParticipationType = settings.ParticipationType;
            _commonRewards = settings.CommonRewardsList.ToList();

            _rankedAwards = new List<RewardPerPlaces>();
            foreach (TourneySettings.Types.RewardsPerPlace rewardsPerPlace in settings.RankedAwardsList)
            {
                _rankedAwards.Add(new RewardPerPlaces(rewardsPerPlace.Places, rewardsPerPlace.AwardsList));
            }
            // Sorted with RewardPerPlaces' own comparison, so RankedAwards follows that order
            // whatever the order in the settings.
            _rankedAwards.Sort();

            _battleRewards = settings.BattleRewardList.ToList();

            HasChancedAward = settings.HasChancedAward;
        }

        /// <summary>
        /// Uses commonRewards and rankedAwards as given, so the caller must pass lists that are not
        /// shared; Clone supplies fresh ones. The battle rewards are copied into a new list.
        /// </summary>
        private TourneyRewardsByParticipate(List<Reward> commonRewards, 
                                           List<RewardPerPlaces> rankedAwards, 
                                           List<TourneySettings.Types.BattleReward> battleRewards,
                                           TourneyParticipationType participationType)
        {
            _commonRewards = commonRewards;
            _rankedAwards = rankedAwards;
            _battleRewards = battleRewards.ToList();
            // HasChancedAward is not set here; Clone copies it after construction.
            ParticipationType = participationType;
        }

        public ReadOnlyCollection<RewardPerPlaces> RankedAwards
        {
            get { return _rankedAwards.AsReadOnly(); }
        }

        public ReadOnlyCollection<Reward> CommonRewards
        {
            get { return _commonRewards.AsReadOnly(); }
        }

        /// <summary>
        /// Uses the first entry with a matching BattleNum. A missing battle logs an error and
        /// counts as 0 badges, so use HasTicketRewardsForBattle to tell it apart from a configured
        /// zero.
        /// </summary>
        public int GetGuaranteedTourneyBadgesForBattle(int battleIndex)
        {
            TourneySettings.Types.BattleReward battleReward = _battleRewards.FirstOrDefault(reward => reward.BattleNum == battleIndex);
            if (battleReward == null)
            {
                Logger.Error("TourneyRewardsByParticipate.GetGuaranteedRewardsForBattle no settings for battle index " + battleIndex);
                return 0;
            }

            return GetTourneyBadjesFromBattleReward(battleReward);
        }

        public bool HasTicketRewardsForBattle(int battleIndex)
        {
            return _battleRewards.Any(reward => reward.BattleNum == battleIndex);
        }

        /// <summary>
        /// Sums TOURNEY_BADGE amounts across all resource rewards of one battle and ignores other
        /// reward and resource types. Example: resource rewards holding 3 badges and 2 badges plus
        /// 100 food give 5.
        /// </summary>
        private static int GetTourneyBadjesFromBattleReward(TourneySettings.Types.BattleReward battleReward)
        {
            return (
                from reward in battleReward.RewardsList.Where(reward => reward.Type == Reward.Types.Type.RESOURCES_REWARD)
                    .Select((reward, i) => reward.GetExtension(ResourcesReward.Ext).Resources.ValuesList)
                from value in reward
                    .Where(value => value.Type == ResourceType.TOURNEY_BADGE)
                select value.Value)
                .Sum();
        }

        /// <summary>
        /// Sums over every battle entry, so entries that repeat a BattleNum are all counted here,
        /// while the per-battle lookup uses only the first.
        /// </summary>
        public int GetGuaranteedTourneyBadgesForAllBattles()
        {
            return _battleRewards.Sum(GetTourneyBadjesFromBattleReward);
        }

        /// <summary>
        /// Range bounds are inclusive, and every range containing the place receives the rewards; a
        /// place outside all ranges adds nothing. This changes the RewardPerPlaces objects in
        /// place, which is why GetRewardsSettings calls it only on a clone.
        /// </summary>
        private void AddRewardsForPlace(int place, IList<Reward> rewards)
        {
            foreach (RewardPerPlaces rewardPerPlaces in _rankedAwards)
            {
                if (place >= rewardPerPlaces.PlacesRange.Min && place <= rewardPerPlaces.PlacesRange.Max)
                {
                    rewardPerPlaces.SetAdditionalRewards(rewards);
                }
            }
        }

        /// <summary>
        /// Keys are places and values are the rewards for that place.
        /// </summary>
        public void AddAdditionalRewards(Dictionary<int, List<Reward>> additionalRewards)
        {
            foreach (KeyValuePair<int, List<Reward>> keyValuePair in additionalRewards)
            {
                AddRewardsForPlace(keyValuePair.Key, keyValuePair.Value);
            }
        }

        /// <summary>
        /// Clones the ranked awards one by one because AddAdditionalRewards changes them; the
        /// common and battle rewards get new lists that hold the same reward objects.
        /// </summary>
        public TourneyRewardsByParticipate Clone()
        {
            List<RewardPerPlaces> rankedAwards = new List<RewardPerPlaces>();
            foreach (RewardPerPlaces rankedAward in _rankedAwards)
            {
                rankedAwards.Add(rankedAward.Clone());
            }
            TourneyRewardsByParticipate clone = new TourneyRewardsByParticipate(_commonRewards.ToList(), rankedAwards, _battleRewards, ParticipationType);
            clone.HasChancedAward = HasChancedAward;
            return clone;
        }
    }
}

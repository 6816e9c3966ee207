/*
 * Parses one binary protobuf settings blob and serves every game system's configuration from it.
 * The static constructor first registers the protobuf extension sets with the shared registry and
 * creates one sub-helper per feature area. LoadSettings then decodes the blob into the cached
 * settings object and hands each section to the matching sub-helper in a fixed order. The
 * remaining methods are lookups over that cached object. Most do a linear scan by id, grade or
 * type, and each chooses its own answer for a miss: null, a default instance, zero, a fallback
 * entry or an exception.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Google.ProtocolBuffers;
using JetBrains.Annotations;
using Sh.Data;
using Sh.Portal;
using Sh.Settings;
using Sh.Utils.Log;
using ReusableRewardPack = Welrevel.Settings.ReusableRewardPack;
using Welrevel;

namespace Sh
{

	/// <summary>
	/// Static facade over the parsed settings. LoadSettings must run before any lookup, because
	/// every accessor reads the cached settings object directly.
	/// </summary>
	public static class DataHelper
	{
		/// <summary>
		/// Parsed settings root. It stays null until the first successful LoadSettings call. A
		/// failed parse leaves the previous value in place, because the assignment only happens
		/// after the Settings constructor returns.
		/// </summary>
		private static Settings.Settings _allSettings;
		/// <summary>
		/// Feature sub-helpers. Each is created once in the static constructor and never replaced.
		/// LoadSettings refills their data through SetData, so code holding a reference to one
		/// keeps seeing current data after a reload.
		/// </summary>
		public static readonly DataHelperBattle BattleData;
		public static readonly DataHelperDefence DefenceData;
		public static readonly DataHelperAbility AbilityData;
		public static readonly DataHelperEquipment EquipmentData;
		public static readonly DataHelperStat StatData;
		public static readonly Sh.Spells.DataHelperSpells Spells;
		public static readonly DataHelperClans Clans;
		public static readonly Welrevel.Data.DataHelperClanWars ClanWars;
		public static readonly DataHelperLocales Locales;
		public static readonly Sh.Portal.DataHelperPortal Portal;
		public static readonly DataHelperOffers Offers;
		public static readonly DataHelperShop Shop;
		public static readonly DataHelperAnimals Animals;
		public static readonly DataHelperAutoClicker AutoClicker;
		public static readonly Sh.Data.DataHelperTourney Tourney;
		public static readonly Sh.Data.DataHelperCrusade Crusade;
		public static readonly Sh.Data.DataHelperCustomize CastleCustomize;
		public static readonly BattleDataProvider BattleDataProvider;
		public static readonly Sh.Premium.PremiumAccountHelper PremiumAccountHelper;
		public static readonly Sh.Data.DataHelperTrophy Trophy;
		public static readonly DataHelperProfile Profile;
		public static readonly DataHelperMainStat MainStat;
		public static readonly Sh.Data.DataHelperRefunds Refunds;
		public static readonly DataHelperGemstones Gemstones;
		public static readonly DataHelperCaptcha CaptchaData;
		public static readonly DataHelperBattleNavigations BattleNavigations;
		public static readonly DataHelperQuests Quests;
		public static readonly DataHelperLossRecovery LossRecovery;
		public static readonly Sh.Data.DataHelperCommanderPath CommanderPath;
		public static readonly DataHelperPresent Presents;
		public static readonly DataHelperVoting Voting;
		public static readonly DataHelperRunes Runes;
		public static readonly Welrevel.Data.DataHelperCollections Collections;

		/// <summary>
		/// Extension registration has to come before any parsing. LoadSettings passes the same
		/// registry to the Settings constructor, and GetExtension calls later in this class read
		/// extension fields that were only parsed because they were registered.
		/// </summary>
		static DataHelper()
		{
			Sh.Settings.Proto.Room.RegisterAllExtensions(SharedProtoRegistry.instance);
			Sh.Settings.Abilities.RegisterAllExtensions(SharedProtoRegistry.instance);
			Sh.Settings.Item.RegisterAllExtensions(SharedProtoRegistry.instance);
			Sh.Settings.Proto.Restriction.RegisterAllExtensions(SharedProtoRegistry.instance);
			Sh.Settings.Proto.Trigger.RegisterAllExtensions(SharedProtoRegistry.instance);
			Sh.Settings.Proto.EquipmentParameters.RegisterAllExtensions(SharedProtoRegistry.instance);
			Sh.Settings.Proto.Shop.RegisterAllExtensions(SharedProtoRegistry.instance);
			Sh.Settings.Proto.Portal.RegisterAllExtensions(SharedProtoRegistry.instance);
			Sh.Settings.ClanWars.RegisterAllExtensions(SharedProtoRegistry.instance);
			Sh.ServerInteraction.ClanWars.RegisterAllExtensions(SharedProtoRegistry.instance);
			Sh.Settings.BattleModifiers.RegisterAllExtensions(SharedProtoRegistry.instance);
			Sh.Settings.Proto.Festival.RegisterAllExtensions(SharedProtoRegistry.instance);
			Sh.Settings.Proto.FestivalShop.RegisterAllExtensions(SharedProtoRegistry.instance);

			// The helpers are only constructed here. Their data arrives later in LoadSettings, so
			// anything read from them before that call holds no settings.
			BattleData = new DataHelperBattle();
			Spells = new Sh.Spells.DataHelperSpells();
			DefenceData = new DataHelperDefence();
			AbilityData = new DataHelperAbility();
			EquipmentData = new DataHelperEquipment();
			StatData = new DataHelperStat();
			Portal = new Sh.Portal.DataHelperPortal();
			Clans = new DataHelperClans();
			ClanWars = new Welrevel.Data.DataHelperClanWars();
			Locales = new DataHelperLocales();
			Offers = new DataHelperOffers();
			Shop = new DataHelperShop();
			Animals = new DataHelperAnimals();
			AutoClicker = new DataHelperAutoClicker();
			BattleDataProvider = new BattleDataProvider();
			PremiumAccountHelper = new Sh.Premium.PremiumAccountHelper();
			Trophy = new Sh.Data.DataHelperTrophy();
			Tourney = new Sh.Data.DataHelperTourney();
			Profile = new DataHelperProfile();
			MainStat = new DataHelperMainStat();
			Refunds = new Sh.Data.DataHelperRefunds();
			Gemstones = new DataHelperGemstones();
			Crusade = new Sh.Data.DataHelperCrusade();
			CaptchaData = new DataHelperCaptcha();
			BattleNavigations = new DataHelperBattleNavigations();
			CastleCustomize = new Sh.Data.DataHelperCustomize();
			Quests = new DataHelperQuests();
			LossRecovery = new DataHelperLossRecovery();
			CommanderPath = new Sh.Data.DataHelperCommanderPath();
			Presents = new DataHelperPresent ();
			Voting = new DataHelperVoting();
			Runes = new DataHelperRunes();
			Collections = new Welrevel.Data.DataHelperCollections();
		}

		/// <summary>
		/// Decodes the blob, then feeds each section to its helper. The order matters where one
		/// helper is given another: MainStat receives AbilityData after AbilityData has been
		/// filled. A failure in the second block propagates after the helpers that ran before the
		/// failing call already hold data from the new blob.
		/// </summary>
		public static void LoadSettings(byte[] data)
		{
			try{
				// The byte array is read through the shared registry so that registered extension
				// fields are kept rather than skipped.
				var stream = CodedInputStream.CreateInstance (data);
				_allSettings = new Settings.Settings(stream, SharedProtoRegistry.instance);
			}catch(Exception e){
				// The parse error is logged and rethrown, so callers still see the failure while
				// the old settings stay cached.
				Logger.Warning ("Cannot parse settings: " + e);
				throw e;
			}
			
			try{
				Spells.SetData(_allSettings.SpellsList, _allSettings.PortalSpellsList, _allSettings.CrusadeSpellsList);
				Portal.SetData(_allSettings.Portal, _allSettings.PortalSpellsList);
				Rooms.ThroneRoomSettings.Init(_allSettings.ThroneRoomList);
				LocationBoundsMap.Initialize(_allSettings.LocationBounds);
				BattleData.SetData(_allSettings.BattleSettings);
				DefenceData.SetData(_allSettings.Defences);
				
				AbilityData.SetData(_allSettings.AbilitiesList);
				
				EquipmentData.SetData(_allSettings.EquipmentTiersList, _allSettings.DefaultEquipmentsList, _allSettings.EquipmentsList, _allSettings.EquipmentViewsList);
				StatData.SetData(_allSettings.UnitStatsList, _allSettings.HiddenStatsSettings, _allSettings.FighterToHealthRelation);
				
				// MoneyUtils.ResetConvertPrices is called during each load, before the clan and
				// shop sections are set.
				MoneyUtils.ResetConvertPrices();
				Clans.SetData(_allSettings.ClanSettings, _allSettings.ClanEmblemsAndColors);
				
				ClanWars.SetData(_allSettings.ClanWars);
				Locales.SetData (_allSettings.LocalesList);
				
				Offers.SetData(_allSettings.Offers.OffersList);
				Shop.SetData(_allSettings.Shop, _allSettings.CustomShopGoodsList);
				
				Animals.SetData(_allSettings.AnimalsList);
				
				AutoClicker.SetData(_allSettings.AutoClickersList);
				
				// Gemstones and Runes are handed to the provider here even though their own
				// SetData calls come later in this method. The provider receives the helper
				// objects themselves, together with the already-filled battle, ability, defence,
				// equipment and stat helpers.
				BattleDataProvider.SetData(	
					BattleData,
					AbilityData,
					DefenceData,
					EquipmentData,
					StatData,
					_allSettings.MobSettingsList,
					_allSettings.SummonSettingsList,
					Gemstones,
					Runes
				);
				
				Trophy.SetData(_allSettings.TrophySettings.TrophiesList, _allSettings.TrophySettings.PedestalsList);
				Tourney.SetData(_allSettings.TourneySettings);
				Profile.SetData (_allSettings.ProfileSettings);
				
				MainStat.SetData(AbilityData);
				
				Refunds.SetData(_allSettings.RefundSettings);
				
				Gemstones.SetData(_allSettings.GemstoneSettings, _allSettings.GemstoneSlotGenerationRulesList);
				
				Crusade.SetData(_allSettings.CrusadeSettings, _allSettings.CrusadeBattleShop, _allSettings.CrusadeSpellsList);
				
				CaptchaData.SetData(_allSettings.Captcha);
				
				BattleNavigations.SetData(_allSettings.BattleNavigationList);
				
				CastleCustomize.SetData(_allSettings.CustomizeCastleSettings);
				
				Quests.SetData(_allSettings.QuestsList, _allSettings.QuestsChapterList, _allSettings.QuestsDaily);
				LossRecovery.SetData(_allSettings.LossRecoverySettings);
				CommanderPath.SetData(_allSettings.CommanderPathSettingsList);
				Presents.SetData (_allSettings.PresentsSettings);
				Voting.SetData(_allSettings.VotingsSettingsList);
				Ad.AdSettings.Init(_allSettings.AdvertisingList);

				Runes.SetData(_allSettings.RuneSettings.RunesList, _allSettings.RuneSettings.GroupsList);

				Collections.SetData(_allSettings.CollectionCardsList, _allSettings.CollectionSetsList, _allSettings.CollectionsDropSettingsList, _allSettings.CollectionsSmartDropList,
					_allSettings.CollectorPassesList);
			}catch(Exception e){
				throw e;
			}
			
			
			// Premium account data is configured only when the shop defines a premium good. It
			// runs after Shop.SetData so that the good can be looked up. GetPremiumAccount falls
			// back to a default instance for an unknown premium id.
			if (Shop.GetPremiumShopGoodEntity() != null)
			{
				PremiumAccountHelper.SetData(GetPremiumAccount(Shop.GetPremiumShopGoodEntity().GetPremiumId()));
			}
		}
		
		public static ReusableRewardPack GetReusableRewardPack(int rewardPackId)
		{
			// Returns null when no pack has the id. The first match wins if ids repeat.
			return _allSettings.RewardPacksList.FirstOrDefault(rewardPack => rewardPack.Id == rewardPackId);
		}
		
		/// <summary>
		/// Extension method. It returns the value of the first storage entry whose type matches, or
		/// 0 when the article lists no capacity for that resource.
		/// </summary>
		public static int GetCapacity(this StorageArticle storageArticle, ResourceType resourceType)
		{
			foreach (var v in storageArticle.Storage.ValuesList)
			{
				if (v.Type == resourceType)
				{
					return v.Value;
				}
			}

			return 0;
		}
		
		/// <summary>
		/// Same scan as the storage overload, applied to the throne room capacity list. It returns
		/// 0 when the resource is absent.
		/// </summary>
		public static int GetCapacity(this ThroneRoomArticle throneArticle, ResourceType resourceType)
		{
			foreach (var v in throneArticle.Capacity.ValuesList)
			{
				if (v.Type == resourceType)
				{
					return v.Value;
				}
			}
			
			return 0;
		}

		/// <summary>
		/// The first obstacle with the id wins. A miss is logged as an error and returns null.
		/// </summary>
		public static Obstacle GetObstacleArticle(int id)
		{
			foreach (var v in _allSettings.ObstaclesList)
			{
				if (v.Id == id)
				{
					return v;
				}
			}

			Logger.Error("No obstacle article " + id);
			return null;
		}

		/// <summary>
		/// Finds the highest-grade room sharing both id and stack size with the given room.
		/// Example: grades 1, 2 and 3 exist for id 5 at size 1, so the grade 3 entry comes back.
		/// Equal grades keep the earlier entry. The result is null when no entry matches, for
		/// instance an id or size that is not in the settings.
		/// </summary>
		public static Room GetRoomMaxGrade(Room room)
		{
			Room result = null;
			foreach (var r in _allSettings.RoomsList)
			{
				if (r.Id == room.Id && r.StackSize == room.StackSize)
				{
					if (result == null || result.Grade < r.Grade)
					{
						result = r;
					}
				}
			}

            return result;
		}

		/// <summary>
		/// An exact match on id, grade and stack size is required. A miss logs all three values and
		/// returns null. HasRoom is the non-logging check.
		/// </summary>
		public static Room GetRoom(int id, int grade, int size)
		{
			for (var i = 0; i < _allSettings.RoomsList.Count; ++i)
			{
				var v = _allSettings.RoomsList[i];
				if (v.Id == id &&
				    v.Grade == grade &&
				    v.StackSize == size)
				{
					return v;
				}
			}

			Logger.Error("No room " + id + " " + grade + " " + size);
			return null;
		}

		/// <summary>
		/// Returns the first listed entry with the id, whatever its grade or size, so the list
		/// order decides which variant comes back.
		/// </summary>
		public static Room GetRoomAnySizeAndGrade(int id)
		{
			foreach (var r in _allSettings.RoomsList)
			{
				if (r.Id == id)
				{
					return r;
				}
			}
			Logger.Error("No room " + id);
            return null;
		}

		/// <summary>
		/// Same three-key match as GetRoom, but it returns a bool and logs nothing, which suits
		/// probing grades that may not exist.
		/// </summary>
		public static bool HasRoom(int id, int grade, int size)
		{
			foreach (var r in _allSettings.RoomsList)
			{
				if (r.Id == id && r.Grade == grade && r.StackSize == size)
				{
					return true;
				}
			}

			return false;
		}

        /// <summary>
        /// A stacked room can be unstacked only when its stack size exceeds 1, it is neither a
        /// barracks nor a throne, and a size-1 room with the same id and grade exists. Example:
        /// room 10, grade 2, size 3 passes only if room 10 at grade 2 and size 1 is defined.
        /// </summary>
        public static bool HasRoomProtoForUnstack(Room roomProto)
        {
            return roomProto.StackSize > 1 
                && roomProto.Type != Room.Types.Type.BARRACKS 
                && roomProto.Type != Room.Types.Type.THRONE 
                && HasRoom(roomProto.Id, roomProto.Grade, 1);
        }
        
		public static IList<Diamond> GetDiamondsList()
		{
			return _allSettings.DiamondsList;
		}

		/// <summary>
		/// A miss logs an error and returns null. PurchaseFromDiamod below reads from the result
		/// without checking it.
		/// </summary>
		public static Diamond GetDiamond(int id)
		{
			foreach (var v in _allSettings.DiamondsList)
			{
				if (v.Id == id)
				{
					return v;
				}
			}

			Logger.Error("No diamond " + id);
			return null;
		}

		public static Chest GetChest(int id)
		{
			for (var i = 0; i < _allSettings.ChestsList.Count; ++i)
			{
				var article = _allSettings.ChestsList[i];
				if (article.Id == id)
				{
					return article;
				}
			}

			Logger.Error("No chest " + id);
			return null;
		}

        /// <summary>
        /// There is a next grade when the same id and stack size exist at grade + 1. Gaps in the
        /// grades therefore end the upgrade chain.
        /// </summary>
        public static bool HasNextGrade(Room roomProto)
		{
			return HasRoom(roomProto.Id, roomProto.Grade + 1, roomProto.StackSize);
		}

		public static GlobalSettings GlobalSettings
		{
			get { return _allSettings.GlobalSettings; }
		}
		
		public static Settings.SeasonEvents SeasonEvents
		{
			get { return _allSettings.SeasonEvents; }
		}
		
		public static IList<Room> GetAllRooms()
		{
			return _allSettings.RoomsList;
		}
		
		public static IList<ResourceDescription> GetAllResourcesDescription()
		{
			return _allSettings.ResourcesList;
		}

		/// <summary>
		/// Unlike GetResourceRarity, a missing type here logs and returns the protobuf default
		/// instance instead of throwing.
		/// </summary>
		public static ResourceDescription GetResourceDescription(ResourceType resourceType)
		{
			foreach (var r in _allSettings.ResourcesList)
			{
				if (r.Type == resourceType)
				{
					return r;
				}
			}

			Logger.Error("No resource description for " + resourceType);
			return ResourceDescription.DefaultInstance;
		}

		/// <summary>
		/// First throws InvalidOperationException when the resource type is not listed. When the
		/// entry exists, null means only that its rarity field is unset.
		/// </summary>
		public static Rarity? GetResourceRarity(ResourceType resourceType)
		{
			var resourceSettings = _allSettings.ResourcesList.First(r => r.Type == resourceType);

			return resourceSettings.HasRarity ? resourceSettings.Rarity : null as Rarity?;
		}

		public static UnitsSettings GetUnitsSettings()
		{
			return _allSettings.Unit;
		}

		/// <summary>
		/// A miss logs a warning and returns the first generated unit instead of null, so callers
		/// always get an entry when the list is non-empty.
		/// </summary>
		public static GeneratedUnit GetGeneratedUnit(int id)
		{
			foreach (var du in _allSettings.Unit.GeneratedUnitsList)
			{
				if (du.Id == id)
				{
					return du;
				}
			}
			Logger.Warning("no default unit, return first element");
			return _allSettings.Unit.GeneratedUnitsList[0];
		}

		/// <summary>
		/// A miss logs and returns DamageTypeDescription.DefaultInstance, so callers get empty
		/// values instead of null.
		/// </summary>
		public static DamageTypeDescription GetDamageTypeDescription(DamageType damageType)
		{
			foreach (var item in _allSettings.DamageTypeList)
			{
				if (item.DamageType == damageType)
				{
					return item;
				}
			}
			Logger.Error("No damage type description found for " + damageType);
			return DamageTypeDescription.DefaultInstance;
		}

		/// <summary>
		/// Same fallback as the damage type lookup: a miss logs and returns the default instance.
		/// </summary>
		public static RarityDescription GetRarityDescription(Rarity rarirty)
		{
			foreach (var item in _allSettings.RarityList)
			{
				if (item.Rarity == rarirty)
				{
					return item;
				}
			}
			Logger.Error("No rarity description for " + rarirty);
			return RarityDescription.DefaultInstance;
		}

		/// <summary>
		/// Depends on live game state: the bounds follow the current location's throne room grade
		/// and come from LocationBoundsMap, which LoadSettings initializes.
		/// </summary>
		public static LocationBounds GetLocationBounds()
		{
			var throneGrade = Game.Instance.Location.Rooms.GetThroneRoomGrade();
			return LocationBoundsMap.GetBoundsByThroneGrade(throneGrade);
		}

		/// <summary>
		/// The comparison is an exact, case-sensitive string match. A miss logs and returns the
		/// default instance.
		/// </summary>
		public static WeaponAnimationData GetWeaponAnimationData(string weaponSuffix)
		{
			foreach (var weapon in _allSettings.WeaponAnimationDataList)
			{
				if (weapon.WeaponAnimation == weaponSuffix)
				{
					return weapon;
				}
			}
			Logger.Error("No weapon animation data found for '" + weaponSuffix + "'");
			return WeaponAnimationData.DefaultInstance;
		}

		public static Happiness GetHappiness()
		{
			return _allSettings.Happiness;
		}

		/// <summary>
		/// Mob settings are served by BattleDataProvider, not by the raw list, so they are only
		/// available after LoadSettings has called its SetData.
		/// </summary>
		public static MobSettings GetMobSettings(int id)
		{
			return BattleDataProvider.GetMobSettings(id);
		}

		/// <summary>
		/// Both a warning carrying the id and a generic error are logged for a miss, and null is
		/// still returned.
		/// </summary>
		public static SummonedMobSettings GetSummonedMobSettings(int id)
		{
			SummonedMobSettings settings = _allSettings.SummonedMobsList.FirstOrDefault(mobSettings => mobSettings.Id == id);
			if (settings == null)
			{
				Logger.Warning($"Datahelper.GetSummonedMobSettings no mob with id {id}");
				Logger.Error("Datahelper.GetSummonedMobSettings no mob");
			}

			return settings;
		}

		/// <summary>
		/// Returns null without logging when no zone has the id.
		/// </summary>
		public static TravelZone GetZoneById(int zoneId)
		{
			foreach (var zone in _allSettings.TravelMapList)
			{
				if (zone.ZoneId == zoneId)
				{
					return zone;
				}
			}

			return null;
		}

		public static IList<TravelZone> GetTravels()
		{
			return _allSettings.TravelMapList;
		}

		/// <summary>
		/// Given a travel point, return a travel zone that contains that travel point
		/// </summary>
		/// <param name="point">Travel point to find zone by</param>
		public static TravelZone GetTravelZoneFromPoint(TravelPoint point)
		{
			// The first zone whose point list contains the point is returned, or null when none
			// does.
			for (var i = 0; i < _allSettings.TravelMapList.Count; ++i)
			{
				var zone = _allSettings.TravelMapList[i];
				if (zone.TravelPointsList.Contains(point))
				{
					return zone;
				}
			}

			return null;
		}

		/// <summary>
		/// Scans every zone's points. Unlike the zone lookups, a miss throws ArgumentException with
		/// the parameter name as its message.
		/// </summary>
		public static TravelPoint GetTravelPointById(int travelPointId)
		{
			for (var i = 0; i < _allSettings.TravelMapList.Count; ++i)
			{
				var zone = _allSettings.TravelMapList[i];
				for (var j = 0; j < zone.TravelPointsList.Count; ++j)
				{
					var point = zone.TravelPointsList[j];
					if (point.Id == travelPointId)
					{
						return point;
					}
				}
			}

			throw new ArgumentException("travelPointId");
		}

		public static PvpSettings GetPvpSettings()
		{
			return _allSettings.PvpSettings;
		}

		/// <summary>
		/// Returns null without logging for an unknown id.
		/// </summary>
		public static Wish GetWish(int id)
		{
			foreach (var wish in _allSettings.WishesList)
			{
				if (wish.Id == id)
				{
					return wish;
				}
			}
			return null;
		}

		public static IList<Wish> GetWishes()
		{
			return _allSettings.WishesList;
		}
		
		/// <summary>
		/// Returns the heal interval for the throne room entry whose level matches, and throws
		/// ArgumentException for a level with no entry.
		/// </summary>
		public static TimeInterval GetCastleHealSettings(int throneLevel)
		{
			foreach (var throneRoomRestriction in _allSettings.ThroneRoomList)
			{
				if (throneRoomRestriction.Level == throneLevel)
				{
					return throneRoomRestriction.HealSettings;
				}
			}

			throw new ArgumentException("throneLevel");
		}

		/// <summary>
		/// A miss logs an error and returns null. HasPotential is the silent check.
		/// </summary>
		public static Potential GetPotential(int id)
		{
			foreach (var potential in _allSettings.GlobalSettings.PotentialsList)
			{
				if (potential.Id == id)
				{
					return potential;
				}
			}
			Logger.Error(string.Format("potential with id {0} not found!", id));
			return null;
		}

		public static bool HasPotential(int id)
		{
			return _allSettings.GlobalSettings.PotentialsList.Any(potential => potential.Id == id);
		}

		public static IList<Level> GetLevels()
		{
			return _allSettings.LevelsList;
		}

		/// <summary>
		/// Single throws when no level, or more than one level, carries the number, so level
		/// numbers must be unique.
		/// </summary>
		public static Level GetLevel(int level)
		{
			return _allSettings.LevelsList.Single(levelData => levelData.Level_ == level);
		}

		/// <summary>
		/// The last list entry is taken as the maximum level, so the list order decides the result.
		/// </summary>
		public static Level GetMaxLevel()
		{
			return _allSettings.LevelsList.Last();
		}

		/// <summary>
		/// Returns the first level whose required experience is at least the value. Example: with
		/// requirements 0, 100 and 250, a value of 120 gives the 250 level and a value of 100 gives
		/// the 100 level. Values above every requirement fall back to the last level.
		/// </summary>
		public static Level GetLevelByExperience(int value)
		{
			foreach (var level in _allSettings.LevelsList)
			{
				if (level.RequiredExperience >= value)
				{
					return level;
				}
			}

			return GetMaxLevel();
		}

		/// <summary>
		/// Free forced build applies only while a build is in progress, the limit is configured,
		/// and the seconds left are at most that limit. Example: with a limit of 300, 250 seconds
		/// left gives true and 400 gives false.
		/// </summary>
		public static bool IsForceBuildForFree(Rooms.RoomBase room)
		{
            var buildState = room.GetBuildState();
			return buildState != null
			       && _allSettings.GlobalSettings.HasBuildTimeRestForFreeForce
			       && !(_allSettings.GlobalSettings.BuildTimeRestForFreeForce < buildState.SecondsLeft());
		}

		public static Settings.Tutorial GetTutorial(int id)
		{
			return _allSettings.TutorialsList.First(tutorial => tutorial.Id == id);
		}

		public static IList<Settings.Tutorial> GetAllTutorials()
		{
			return _allSettings.TutorialsList;
		}

		/// <summary>
		/// Returns the food price for the throne grade, or 0 when no entry exists for it.
		/// </summary>
		public static int GetAdditionalPvpPrice(int throneRoomGrade)
		{
			var result = _allSettings.PvpSettings.SettingsByThroneGradeList.FirstOrDefault(settings => settings.ThroneGrade == throneRoomGrade);
			return result != null ? result.FoodPrice : 0;
		}

		public static int GetRatingLength()
		{
			return 100;
		}

		/// <summary>
		/// Walks up the grades from the given room until one has at least slotNumber workers, then
		/// returns that grade. Example: grade 1 allows 2 workers and grade 2 allows 4, so slot 3
		/// gives grade 2. If no lower grade fits, or a grade is missing and GetRoom returns null,
		/// the maximum grade is returned. The room's id and stack size must exist in the settings.
		/// </summary>
		public static int GetBarrackLevelForSlot(int slotNumber, Room room)
		{
			var roomMaxGrade = GetRoomMaxGrade(room);
			var currentRoom = room;
			while (currentRoom != null && currentRoom.Grade < roomMaxGrade.Grade)
			{
				if (currentRoom.MaxWorkers < slotNumber)
				{
					currentRoom = GetRoom(currentRoom.Id, currentRoom.Grade + 1, currentRoom.StackSize);
				}
				else
				{
					return currentRoom.Grade;
				}
			}
			return roomMaxGrade.Grade;
		}

		public static IList<TutorialAssistant> GetTutorialAssistantList()
		{
			return _allSettings.TutorialAssistantsList;
		}

		/// <summary>
		/// One more than the largest current-worker count in the price table. Example: entries for
		/// 1, 2 and 3 workers give 4. An empty table gives 1.
		/// </summary>
		public static int GetMaxPossibleWorkersCount()
		{
			var result = 0;
			foreach (var setting in _allSettings.GlobalSettings.WorkerDiamondPricesList)
			{
				if (result < setting.CurrentWorkersCount)
				{
					result = setting.CurrentWorkersCount;
				}
			}
			return result + 1;
		}

		/// <summary>
		/// Price for the next worker given the current count. A missing entry logs and returns 0,
		/// which would read as free.
		/// </summary>
		public static int GetPriceForBuyWorker(int locationWorkersCount)
		{
			foreach (var item in _allSettings.GlobalSettings.WorkerDiamondPricesList)
			{
				if (item.CurrentWorkersCount == locationWorkersCount)
				{
					return item.NewWorkerPrice;
				}
			}
            Logger.Error("can't find settings for buying worker with count " + locationWorkersCount);
			return 0;
		}

		public static IList<EquipmentSlotSettings> GetAccessoriesSettings()
		{
			return _allSettings.EquipmentSlotSettingsList;
		}

		public static ConvertPrices GetConvertPricesSettings()
		{
			return _allSettings.ConvertPrices;
		}

		public static TutorialBattle GetTutorialBattle(int battleId)
		{
			var result = _allSettings.TutorialBattlesList.FirstOrDefault(element => element.BattleId == battleId);
			return result;
		}

		/// <summary>
		/// Keeps scanning after an invasion with a matching id but no matching grade, so a later
		/// duplicate id can still supply the grade. The result is null when nothing matches.
		/// </summary>
		public static Invasion.Types.InvasionSettingsForThroneGrade GetInvasionThroneGradeSettings(
			int invasionId, int throneRoomGrade)
		{
			foreach (var item in _allSettings.InvasionsList)
			{
				if (item.Id == invasionId)
				{
					foreach (var entry in item.InvasionSettingsForThroneGradeList)
					{
						if (entry.ThroneGrade == throneRoomGrade)
						{
							return entry;
						}
					}
				}
			}
			return null;
		}

		/// <summary>
		/// First throws InvalidOperationException for an unknown invasion id.
		/// </summary>
		public static Invasion GetInvasion(int invasionId)
		{
			return _allSettings.InvasionsList.First(item => item.Id == invasionId);
		}

		/// <summary>
		/// Matches on the equipment's rarity alone and returns null when no disenchant entry has
		/// it.
		/// </summary>
		public static EquipmentDisenchant GetEquipmentDisenchantSettings(Equipment equipment)
		{
 			return _allSettings.DisenchantSettingsList.FirstOrDefault(element => element.Rarity == equipment.Rarity);
		}

		public static CraftPiece GetCraftPiece(int id)
		{
			foreach (var item in _allSettings.CraftPiecesList)
			{
				if (item.Id == id)
				{
					return item;
				}
			}
			Logger.Error("No craft piece " + id);
			return null;
		}

		public static IList<CraftPiece> GetAllCraftPieces()
		{
			return _allSettings.CraftPiecesList;
		}

		/// <summary>
		/// Searches every craft rule, group and element. The first element with the id wins, and a
		/// miss logs and returns null.
		/// </summary>
		public static Settings.CraftRules.Types.CraftElement GetCraftElement(int craftElementId)
		{
			foreach (var rule in _allSettings.CraftRulesList)
			{
				foreach (var group in rule.ElementGroupsList)
				{
					foreach (var element in group.ElementsList)
					{
						if (element.Id == craftElementId)
						{
							return element;
						}
					}
				}
			}

			Logger.ErrorFormat("No craft element with id {0}", craftElementId);
			return null;
		}

		/// <summary>
		/// Climbs workshop grades from the current rules and checks only the first element group
		/// for the rarity. The loop ends because GetCraftRules falls back to the max-grade rules
		/// when a grade is missing. Example: current grade 1, max 3, rarity first listed at grade
		/// 2, so the grade 2 element is returned. Null comes back when no grade below the maximum
		/// offers it.
		/// </summary>
		public static CraftRules.Types.CraftElement GetFirstAvailableCraftElement(int workshopRoomId, CraftRules currentCraftRules, Rarity currentRarity)
		{
			var currentCraft = currentCraftRules;
			var maxGradeCraft = GetMaxGradeCraftRules(workshopRoomId);

			while (currentCraft.WorkshopGrade < maxGradeCraft.WorkshopGrade)
			{
				var result = currentCraft.ElementGroupsList[0].ElementsList.FirstOrDefault(element => element.Rarity == currentRarity);
				if (result != null)
				{
					return result;
				}
				currentCraft = GetCraftRules(currentCraft.WorkshopId, currentCraft.WorkshopGrade + 1);
			}
			return null;
		}

		/// <summary>
		/// Same grade climb as GetFirstAvailableCraftElement, but it returns all element groups of
		/// the first qualifying grade, or null.
		/// </summary>
		public static IList<CraftRules.Types.CraftElementGroup> GetCraftGroupsContainingElementsWithRarity(int workshopRoomId, CraftRules currentCraftRules, Rarity currentRarity)
		{
			var currentCraft = currentCraftRules;
			var maxGradeCraft = GetMaxGradeCraftRules(workshopRoomId);

			while (currentCraft.WorkshopGrade < maxGradeCraft.WorkshopGrade)
			{
				var result = currentCraft.ElementGroupsList[0].ElementsList.FirstOrDefault(element => element.Rarity == currentRarity);
				if (result != null)
				{
					return currentCraft.ElementGroupsList;
				}
				currentCraft = GetCraftRules(currentCraft.WorkshopId, currentCraft.WorkshopGrade + 1);
			}
			return null;
		}

		/// <summary>
		/// Same climb, but it stops at the first grade offering the rarity, or at the max grade
		/// when none does. That grade number is formatted into the localized upgrade hint.
		/// </summary>
		public static string GetLocalizedActualWorkshopGrade(int workshopRoomId, CraftRules currentCraftRules, Rarity currentRarity)
		{
			var resultCraftRules = currentCraftRules;
			var maxGradeCraft = GetMaxGradeCraftRules(workshopRoomId);

			while (resultCraftRules.WorkshopGrade < maxGradeCraft.WorkshopGrade)
			{
				var result = resultCraftRules.ElementGroupsList[0].ElementsList.Any(element => element.Rarity == currentRarity);
				if (result)
				{
					break;
				}
				resultCraftRules = GetCraftRules(resultCraftRules.WorkshopId, resultCraftRules.WorkshopGrade + 1);
			}
			return Localization.Get("LID.Craft.Workshop.Upgrade.Needed", resultCraftRules.WorkshopGrade);
		}

		/// <summary>
		/// A missing grade is logged and answered with the workshop's highest-grade rules instead
		/// of null. The grade-climbing methods above depend on this to end their loops.
		/// </summary>
		public static CraftRules GetCraftRules(int workshopId, int workshopGrade)
		{
			foreach (var craftRule in _allSettings.CraftRulesList)
			{
                if (craftRule.WorkshopId == workshopId && craftRule.WorkshopGrade == workshopGrade)
				{
					return craftRule;
				}
			}
			Logger.ErrorFormat("CraftRules with id {0} and grade {1} not found! Try find CraftRules with max grade", workshopId, workshopGrade);
			return GetMaxGradeCraftRules(workshopId);
		}

		/// <summary>
		/// Highest workshop grade among rules for the workshop; ties keep the first. The result is
		/// null when the workshop has no rules.
		/// </summary>
		public static CraftRules GetMaxGradeCraftRules(int workshopId)
		{
            CraftRules result = null;
			foreach (var craftRule in _allSettings.CraftRulesList)
			{
                if (craftRule.WorkshopId == workshopId)
                {
					if (result == null || craftRule.WorkshopGrade > result.WorkshopGrade)
	                {
		                result = craftRule;
	                }
                }
			}
			return result;
		}

		public static bool HasChest(int id)
		{
			return _allSettings.ChestsList.Any(item => item.Id == id);
		}

		public static bool HasCraftPiece(int id)
		{
			return _allSettings.CraftPiecesList.Any(item => item.Id == id);
		}

		/// <summary>
		/// The three spell lookups below share one pattern: the first entry with the ability id is
		/// returned, and a miss gives null without logging.
		/// </summary>
		public static Settings.Spell GetSpellByAbilityId(int abilityId)
		{
			foreach (var spell in _allSettings.SpellsList)
			{
				if (spell.AbilityId == abilityId)
				{
					return spell;
				}
			}
			return null;
		}

		public static PortalSpell GetPortalSpellByAbilityId(int abilityId)
		{
			foreach (var portalSpell in _allSettings.PortalSpellsList)
			{
				if (portalSpell.AbilityId == abilityId)
				{
					return portalSpell;
				}
			}
			return null;
		}

		public static CrusadeSpell GetCrusadeSpellByAbilityId(int abilityId)
		{
			foreach (var crusadeSpell in _allSettings.CrusadeSpellsList)
			{
				if (crusadeSpell.AbilityId == abilityId)
				{
					return crusadeSpell;
				}
			}
			return null;
		}

        /// <summary>
        /// Uses the configured seconds only when both the idle settings and their field are
        /// present, and otherwise 7 seconds.
        /// </summary>
        public static float GetDisableFunAnimationSeconds()
        {
            return GlobalSettings.HasUnitsIdleSettings && GlobalSettings.UnitsIdleSettings.HasDisableFunSeconds
                ? GlobalSettings.UnitsIdleSettings.DisableFunSeconds
                : 7.0f;
        }

        /// <summary>
        /// Picks a new random duration on each call, from the configured range or from 3 to 7
        /// seconds when it is not set.
        /// </summary>
        public static float GetIdleAnimationSeconds()
        {
            return GlobalSettings.HasUnitsIdleSettings && GlobalSettings.UnitsIdleSettings.HasIdleSecondsRange
                ? UnityEngine.Random.Range(GlobalSettings.UnitsIdleSettings.IdleSecondsRange.Min, GlobalSettings.UnitsIdleSettings.IdleSecondsRange.Max)
                : UnityEngine.Random.Range(3f, 7f);
        }

        /// <summary>
        /// Returns the default instance when the section is missing, so the breeding helpers below
        /// read zeros instead of failing.
        /// </summary>
        public static BreedingSettings GetBreedingSettings()
        {
            return _allSettings.HasBreedingSettings ? _allSettings.BreedingSettings : BreedingSettings.DefaultInstance;
        }

        /// <summary>
        /// Total breeding time is the sum of the three phases. Example: stand 5, talk 10 and
        /// breeding 30 give 45.
        /// </summary>
        public static int GetBreedingFullTime()
        {
            var breedingSetting = GetBreedingSettings();
            return breedingSetting.StandTime + breedingSetting.TalkTime + breedingSetting.BreedingTime;
        }
        
        /// <summary>
        /// Returns the pregnancy cooldown for the throne grade, or 0 when the grade has no entry.
        /// </summary>
        public static int GetBreedingCooldown(int throneRoomGrade)
        {
            var breedingSetting = GetBreedingSettings();
            foreach (var breedingThroneGrade in breedingSetting.SettingsByThroneGradeList)
            {
                if (breedingThroneGrade.ThroneGrade != throneRoomGrade)
                {
                    continue;
                }
                return breedingThroneGrade.PregnancyCooldownSec;
            }
            return 0;
        }

        /// <summary>
        /// An unknown class type throws a plain Exception instead of returning a default.
        /// </summary>
        public static BattleClass GetBattleClass(BattleClassType classType)
        {
            foreach (var battleClass in _allSettings.BattleClassesList)
            {
                if (battleClass.Type == classType)
                {
                    return battleClass;
                }
            }
            throw new Exception("can't find BattleClass by Type " + classType);
        }

        /// <summary>
        /// The currency is always food. A missing throne grade logs a warning and returns a price
        /// of 0.
        /// </summary>
        public static KeyValuePair<ResourceType, int> GetChangePvpOpponentPrice(int throneGrade)
        {
	        foreach (var entry in _allSettings.PvpSettings.SettingsByThroneGradeList)
	        {
		        if (entry.ThroneGrade == throneGrade)
		        {
			        return new KeyValuePair<ResourceType, int>(ResourceType.FOOD, entry.ChangeOpponentInfo.FoodPrice);
		        }
	        }
	        Logger.Warning("can not find change opponent cooldown for throne " + throneGrade);
			return new KeyValuePair<ResourceType, int>(ResourceType.FOOD, 0);
        }
        /// <summary>
        /// Returns the cooldown in seconds for the throne grade, or 0 with a warning when the grade
        /// has no entry.
        /// </summary>
        public static int GetChangePvpOpponentCooldown(int throneGrade)
        {
	        foreach (var entry in _allSettings.PvpSettings.SettingsByThroneGradeList)
	        {
		        if (entry.ThroneGrade == throneGrade)
		        {
			        return entry.ChangeOpponentInfo.CooldownSec;
		        }
	        }
	        Logger.Warning("can not find change opponent cooldown for throne " + throneGrade);
	        return 0;
        }

		public static AdminMessageSettings GetAdminMessageSettings()
		{
			return _allSettings.AdminMessageSettings;
		}

		/// <summary>
		/// A missing id is logged with the list size and the first id, or "null" when the list is
		/// empty. The default instance is then returned, so callers never get null.
		/// </summary>
		public static PremiumAccount GetPremiumAccount(int premiumId)
		{
			var result = _allSettings.PremiumAccountList.FirstOrDefault(item => item.Id == premiumId);
			if (result == null)
			{
				Logger.Warning($"DataHelper.GetPremiumAccount no data for id {premiumId} (has {_allSettings.PremiumAccountList.Count} premiums with {(_allSettings.PremiumAccountNullOrEmpty ? "null" : _allSettings.PremiumAccountList.First().Id.ToString())} first)");
				Logger.Error("DataHelper.GetPremiumAccount no premium for id");
				result = PremiumAccount.DefaultInstance;
			}
			return result;
		}

		public static SoundsSettings GetSoundsSettings()
		{
			return _allSettings.SoundsSettings;
		}

		/// <summary>
		/// Collects real-money purchases from premium goods in both the regular shop and the
		/// merchant list. Distinct then drops duplicates according to RealPurchase's equality.
		/// </summary>
		public static IEnumerable<RealPurchase> GetPremiumRealPurchases()
		{
			var purchases = new List<RealPurchase>();
			foreach (var app in _allSettings.Shop.GoodsList)
			{
				if (app.Type == ShopGood.Types.Type.PREMIUM_GOOD)
				{
					var premiumEntity = app.GetExtension(PremiumGood.Ext);
					purchases.Add(new RealPurchase(premiumEntity.SmallPremium.RealPurchase));
                    purchases.Add(new RealPurchase(premiumEntity.LargePremium.RealPurchase));
				}
			}
			foreach (var app in _allSettings.MerchantGoodsList)
			{
				if (app.Type == ShopGood.Types.Type.PREMIUM_GOOD)
				{
					var premiumEntity = app.GetExtension(PremiumGood.Ext);
					purchases.Add(new RealPurchase(premiumEntity.SmallPremium.RealPurchase));
					purchases.Add(new RealPurchase(premiumEntity.SmallPremium.OldPrice));
				}
			}
			return purchases.Distinct();
		}

		/// <summary>
		/// Two fallbacks apply: a missing player-back section and an unknown group each log and
		/// return the default news message.
		/// </summary>
		public static NewsMessage GetPlayerBackGroupSettings(int groupId)
		{
			if (!_allSettings.HasPlayerBack)
			{
				Logger.Error("DataHelper.GetPlayerBackGroupSettings no player back settings");
				return NewsMessage.DefaultInstance;
			}
			PlayerBackGroup result = _allSettings.PlayerBack.GroupsList.FirstOrDefault(playerBackGroup => playerBackGroup.Id == groupId);
			if (result == null)
			{
				Logger.Error("DataHelper.GetPlayerBackGroupSettings no player back group for " + groupId);
				return NewsMessage.DefaultInstance;
			}
			return result.NewsMessage;
		}

		/// <summary>
		/// Returns true when any ability parameter resolves to an ability with a unique group id.
		/// Parameters of other types are ignored, and an empty list gives false.
		/// </summary>
		public static bool IsEquipmentUnique(IList<ParameterEntry> parameters)
		{
			var unique = false;
			foreach (var param in parameters)
			{
				if (param.Type == ParameterEntry.Types.Type.ABILITY_PARAMETER)
				{
					var entry = param.GetExtension(AbilityParameterEntry.Ext).AbilityEntry;
					var ability = AbilityData.GetAbilityByEntry(entry);
					if (ability.HasUniqueGroupId)
					{
						unique = true;
					}
				}
			}

			return unique;
		}
		
		/// <summary>
		/// A stat is shown only if the unit has it. Production stats are additionally hidden while
		/// the owner cannot use the resource they produce.
		/// </summary>
		public static bool IsVisibleStat(Sh.Units.Stats.UnitStats stats, UnitStat stat, ILocationResourcesContext locationResources)
		{
			if (!stats.Contains(stat))
			{
				return false;
			}

			if (Sh.Units.Stats.UnitStats.IsProduction(stat) && 
				!locationResources.IsOwnerResourceAvailable(Sh.Units.Stats.UnitStats.GetSuitableResourceType(stat)))
			{
				return false;
			}

			return true;
		}
		
		/// <summary>
		/// Keeps the helper's sort order and filters out stats that IsVisibleStat rejects.
		/// </summary>
		public static IList<Sh.Units.Stats.UnitStatValue> GetSortedClassesValues(Sh.Units.Stats.UnitStats stats, ILocationResourcesContext locationResources)
		{
			var result = new List<Sh.Units.Stats.UnitStatValue>();
			
			var unitStatsHelper = new Sh.Units.Stats.UnitStatsHelper(stats);

			foreach (var statValue in unitStatsHelper.GetSortedClassesBaseValues())
			{
				if (!IsVisibleStat(stats, statValue.GetStat(), locationResources))
				{
					continue;
				}

				result.Add(statValue);
			}
			return result;
		}

		/// <summary>
		/// The three training-ads lookups below each return the first entry matching the stat or
		/// placement. A miss gives false or null.
		/// </summary>
		public static bool HasTrainAdsSettings(UnitStat stat)
		{
			foreach (var entry in _allSettings.TrainingAdsSettingsList)
			{
				if (entry.TrainedStat == stat)
				{
					return true;
				}
			}
			return false;
		}

		public static TrainingAdsSettings GetTrainAdsSettings(UnitStat stat)
		{
			foreach (var entry in _allSettings.TrainingAdsSettingsList)
			{
				if (entry.TrainedStat == stat)
				{
					return entry;
				}
			}
			return null;
		}

		public static TrainingAdsSettings GetTrainAdsSettingsByPlacement(string placement)
		{
			foreach (var entry in _allSettings.TrainingAdsSettingsList)
			{
				if (entry.AdsPlacement == placement)
				{
					return entry;
				}
			}
			return null;
		}

		public static Festival GetFestival(int id)
		{
			return _allSettings.FestivalSettingsList.FirstOrDefault(item => item.Id == id);
		}

		public static Settings.Lottery GetLottery(int id)
		{
			return _allSettings.LotterySettingsList.FirstOrDefault(item => item.Id == id);
		}

		public static PushNotificationSettings GetPushNotificationSettings => _allSettings.PushNotificationSettings;

		public static ClanGift GetClanGift(int clanGiftId)
		{
			return _allSettings.ClanGiftsList.FirstOrDefault(item => item.Id == clanGiftId);
		}

		public static FestivalTravelZone GetFestivalTravelZone(int zoneId)
		{
			return _allSettings.FestivalTravelZonesList.FirstOrDefault(item => item.FestivalZoneId == zoneId);
		}

		/// <summary>
		/// Collects the real-money purchases of festival goods. The listed non-purchase types add
		/// nothing, and any type not named in the switch throws ArgumentOutOfRangeException, so a
		/// new good type needs its own case here.
		/// </summary>
		public static IEnumerable<RealPurchase> GetFestivalShopPurhases()
		{
			var purhases = new List<RealPurchase>();

			foreach (var shopGood in _allSettings.FestivalGoodsList)
			{
				switch (shopGood.Type)
				{
					case ShopGood.Types.Type.UNKNOWN_GOOD:
					case ShopGood.Types.Type.ROOM_GOOD:
					case ShopGood.Types.Type.CHEST_GOOD:
					case ShopGood.Types.Type.CRAFT_PIECE_GOOD:
					case ShopGood.Types.Type.EQUIPMENT_GOOD:
					case ShopGood.Types.Type.PORTAL_SPELL_GOOD:
					case ShopGood.Types.Type.RANDOM_REWARD_GOOD:
					case ShopGood.Types.Type.SOUL_MODIFIER_GOOD:
					case ShopGood.Types.Type.RELATIVE_RESOURCE_GOOD:
					case ShopGood.Types.Type.PERIODIC_CHEST_GOOD:
					case ShopGood.Types.Type.AUTO_CLICKER_GOOD:
					case ShopGood.Types.Type.GENERATED_EQUIPMENT_GOOD:
					case ShopGood.Types.Type.ADS_CHEST:
						break;
					case ShopGood.Types.Type.DIAMOND_GOOD:
						purhases.Add(PurchaseFromDiamod(shopGood));
						break;
					case ShopGood.Types.Type.ANIMAL_GOOD:
						purhases.Add(PurchaseFromAmimal(shopGood));
						break;
					case ShopGood.Types.Type.PREMIUM_GOOD:
						purhases.AddRange(PurcahsesFromPremium(shopGood));
						break;
					case ShopGood.Types.Type.REWARDS_LIST_GOOD:
						// Reward packs without a real purchase give null and are skipped.
						var packPurchase = PurchaseFromRewardPack(shopGood);
						if (packPurchase != null)
						{
							purhases.Add(packPurchase);
						}
						break;
					default:
						throw new ArgumentOutOfRangeException();
				}
			}
			return purhases;
		}
		
		/// <summary>
		/// Returns null when the reward list good carries no real purchase.
		/// </summary>
		[CanBeNull]
		private static RealPurchase PurchaseFromRewardPack(ShopGood shopGood)
		{
			var rewardPackEntity = shopGood.GetExtension(RewardListGood.Ext);
			return rewardPackEntity.HasRealPurchase ? new RealPurchase(rewardPackEntity.RealPurchase) : null;
		}

		/// <summary>
		/// Adds the large premium first, then the small one, each followed by its old price when
		/// set.
		/// </summary>
		private static IEnumerable<RealPurchase> PurcahsesFromPremium(ShopGood shopGood)
		{
			var purchases = new List<RealPurchase>();
			var premiumEntity = shopGood.GetExtension(PremiumGood.Ext);

			if (premiumEntity.HasLargePremium)
			{
				purchases.Add(new RealPurchase(premiumEntity.LargePremium.RealPurchase));
				if (premiumEntity.LargePremium.HasOldPrice)
				{
					purchases.Add(new RealPurchase(premiumEntity.LargePremium.OldPrice));
				}
			}
			if(premiumEntity.SmallPremium != null)
			{
				purchases.Add(new RealPurchase(premiumEntity.SmallPremium.RealPurchase));
				if (premiumEntity.SmallPremium.HasOldPrice)
				{
					purchases.Add(new RealPurchase(premiumEntity.SmallPremium.OldPrice));
				}
			}
			
			return purchases;
		}

		private static RealPurchase PurchaseFromAmimal(ShopGood shopGood)
		{
			var animalEntity = shopGood.GetExtension(AnimalGood.Ext);
			return new RealPurchase(animalEntity.RealPurchase);
		}

		/// <summary>
		/// Follows the diamond id to its Diamond entry and wraps that entry's SKU info. The id must
		/// exist, because GetDiamond returns null for a miss.
		/// </summary>
		private static RealPurchase PurchaseFromDiamod(ShopGood shopGood)
		{
			var diamond = shopGood.GetExtension(DiamondGood.Ext);
			var diamondGood = GetDiamond(diamond.DiamondId);
			return new RealPurchase(diamondGood.SkusInfo);
		}

		public static class Achievements
		{
			public static IList<Achievement> GetAchievementList()
			{
				return _allSettings.AchievementsList;
			}

			/// <summary>
			/// First throws InvalidOperationException for an unknown achievement id.
			/// </summary>
			public static Achievement GetAchievement(int id)
			{
				return _allSettings.AchievementsList.First(achievement => achievement.Id == id);
			}

			public static int GetMaxAchievementLevel()
			{
				return 5;
			}

			/// <summary>
			/// Crowns are counted as one per achievement level, and achievements with no levels add
			/// 0. Example: three achievements with 5, 5 and 3 levels give 13.
			/// </summary>
			public static int GetTotalCrowns()
			{
				var result = 0;
				foreach (var item in _allSettings.AchievementsList)
				{
					result += item.LevelsNullOrEmpty ? 0 : item.LevelsList.Count;
				}
				return result;
			}
		}

		public static class FakeSocialNetwork
		{
			public static IList<FakeSocialCharacter> GetAllCharacters()
			{
				return _allSettings.FakeSocialCharactersList;
			}

			public static FakeWallpost GetWallpostById(int id)
			{
				return _allSettings.FakeWallpostsList.FirstOrDefault(item => item.Id == id);
			}
		}

		public static class DataHelperFestivalShops
		{
			/// <summary>
			/// A miss logs an error and returns null.
			/// </summary>
			public static Settings.FestivalShop GetShopById(int id)
			{
				ReadOnlyCollection<Settings.FestivalShop> shops = _allSettings.FestivalShopsList;
				foreach (var shop in shops)
				{
					if (shop.Id == id)
					{
						return shop;
					}
				}
				Logger.Error("can't find festival shop with id " + id);
				return null;
			}

			public static IEnumerable<ShopGood> GetGoods()
			{
				return _allSettings.FestivalGoodsList;
			}

			/// <summary>
			/// Finds the first shop content in the festival whose shop exists and has the requested
			/// visual type, and returns that shop's id. It returns -1 with an error when none
			/// matches. The festival id must exist, because GetFestival returns null otherwise.
			/// </summary>
			public static int GetFestivalShopId(int festivalId, FestivalShopVisual.Types.Type shopType)
			{
				var festival = GetFestival(festivalId);
				foreach (var content in festival.ContentList)
				{
					if (content.Type == FestivalContentType.SHOP)
					{
						var shopFestivalContent = content.GetExtension(ShopFestivalContent.Ext);
						if (shopFestivalContent != null)
						{
							var shop = GetShopById(shopFestivalContent.ShopId);
							if (shop != null && shop.VisualSettings.Type == shopType)
							{
								return shop.Id;
							}
						}
					}
				}
				Logger.Error("can't find shop with type " + shopType
				                             + " in festival with id " + festivalId);
				return -1;
			}
		}

		public static class Gifts
		{
			/// <summary>
			/// Returns the friends gift for an exact throne level, or null when that level has
			/// none.
			/// </summary>
			public static Settings.Resources GetGiftForThroneRoom(int throneRoomLevel)
			{
				foreach (var giftByLevel in _allSettings.FriendsGifts.GiftsList)
				{
					if (giftByLevel.ThroneLevel == throneRoomLevel)
					{
						return giftByLevel.Resources;
					}
				}
				return null;
			}

			public static int GetTakeGiftsLimit()
			{
				return _allSettings.FriendsGifts.TakeGiftsLimit;
			}

			public static int GetDefaultSentGiftsLimit()
			{
				return _allSettings.FriendsGifts.SentGiftsLimit;
			}

			public static int GetSentGiftsLimitForReward()
			{
				return _allSettings.FriendsGifts.SentGiftsLimitForReward;
			}
		}

		public static class PushNotification
		{
			public static Settings.PushNotification Get(PushNotificationType type)
			{
				return _allSettings.PushNotificationsList.FirstOrDefault(item => item.Type == type);
			}

			public static IList<Settings.PushNotification> All()
			{
				return _allSettings.PushNotificationsList;
			}
		}

		public static class RandomEvents
		{
			public static IList<Settings.RandomEvents.Types.RandomRoomEvent> GetRandomEvents()
			{
				return _allSettings.RandomEvents.RoomEventsList;
			}

			/// <summary>
			/// Returns null without logging for an unknown event id.
			/// </summary>
			public static Settings.RandomEvents.Types.RandomRoomEvent GetRandomEvent(int randomEventId)
			{
				foreach (var randomEvent in _allSettings.RandomEvents.RoomEventsList)
				{
					if (randomEvent.Id == randomEventId)
					{
						return randomEvent;
					}
				}
				return null;
			}
		}
	}
}

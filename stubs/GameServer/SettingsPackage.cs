// The game server stand-in: the settings package it sends with the authorization, in its plainest working form
// (a few resources, rooms, travel zones and points, rewards, equipment and abilities), built from the game's own
// settings messages.
using System;
using System.Collections.Generic;
using System.Linq;
using Sh.Settings;
using Welrevel.Settings;
using Reward = Sh.Settings.Reward;
using ResourceType = Sh.Settings.ResourceType;
using Resources = Sh.Settings.Resources;
using RoomType = Sh.Settings.Room.Types.Type;
using PointType = Sh.Settings.TravelPoint.Types.Type;
using ClanMemberRole = Welrevel.ServerInteraction.ClanMemberRole;
using IntRange = Welrevel.Settings.IntRange;

namespace ServerStandIn
{
    /// <summary>
    /// Assembles one fixed settings message: Build constructs every section inline from the public
    /// id constants and small private helpers. Helpers such as Good, Content, FoodForGold, Pieces,
    /// ResourceReward, Training and Production create a base message, attach a protobuf extension
    /// with SetExtension and then return it. The shared static arrays (ShopGoods, QuestRewards,
    /// PremiumFeatures, MainTutorialSteps) are built once and reused by every call to Build, while
    /// the other messages are new on each call. Build picks ShopGoods entries by position: index 2
    /// goes to the portal shop, index 3 to the tourney shop, and indexes 4 to 6 to the festival
    /// goods. Reordering that array therefore changes which good each of those sections sells.
    /// </summary>
    public static class SettingsPackage
    {
        public const int ThroneRoomId = 1;
        public const int StorageRoomId = 2;
        public const int BarracksRoomId = 3;
        public const int WorkshopRoomId = 4;
        public const int TrainingRoomId = 5;
        public const int ProductionRoomId = 6;
        public const int ChestRewardPackId = 1;
        public const int ChestId = 1;
        public const int PremiumChestId = 2;
        /// <summary>A stored chest whose reward holds the iron pieces the rare craft needs.</summary>
        public const int IronChestId = 3;
        public const int PeriodicChestGoodId = 21;
        public const int AdsChestGoodId = 22;
        public const int PresentsGroupId = 1;
        public const int PresentForGoldId = 1;
        public const int PresentForMoneyId = 2;
        public const int TulipId = 3;
        public const int NormalGoodId = 1;
        public const int RealMoneyGoodId = 2;
        public const int PortalGoodId = 3;
        public const int TourneyGoodId = 4;
        public const int FestivalGoodId = 5;
        /// <summary>The merchant's rotated goods: this one and the next take turns a day each.</summary>
        public const int RotatedGoodId = 6;
        public const int MerchantShopId = 1;
        /// <summary>The commander path's festival shop, bound to the path by the festival's currency shop.</summary>
        public const int PathShopId = 2;
        public const int FestivalId = 1;
        public const string PathAdPlacement = "commander_path";
        public const int PremiumGoodId = 23;
        public const int OfferWithNewsId = 35;
        /// <summary>What the premium account gives while it lasts: the daily quests' premium rewards.</summary>
        public static readonly LocationFeature[] PremiumFeatures = { new LocationFeature(LocationFeature.Types.FeatureType.ADDITIONAL_DAILY_QUEST_REWARDS) };

        /// <summary>The goods of every shop: each sells 30 food for 100 gold, but the real-money good.</summary>
        public static readonly ShopGood[] ShopGoods = { FoodForGold(NormalGoodId, null), FoodForGold(RealMoneyGoodId, new SkusInfo("food.pack", "food.pack", 0.99f)), FoodForGold(PortalGoodId, null), FoodForGold(TourneyGoodId, null), FoodForGold(FestivalGoodId, null), FoodForGold(RotatedGoodId, null), FoodForGold(RotatedGoodId + 1, null) };
        public const int ClanHallRoomId = 7;
        public const int CommanderPathId = 1;
        public const int ChapterId = 1;
        public const int FinishedQuestId = 1;
        public const int OpenQuestId = 2;
        /// <summary>A daily quest whose premium reward slot tells of the premium shop.</summary>
        public const int DailyQuestId = 3;
        public const int FinishedDailyQuestId = 4;
        public static readonly Reward[] QuestRewards = { Gold(10) };
        /// <summary>The main tutorial, an NPC's words a step, played by a player whose steps are empty.</summary>
        public const int MainTutorialId = 2;
        public static readonly TutorialShowNPC[] MainTutorialSteps = { new TutorialShowNPC("Oldman", "LID.Tutorial.Welcome", TutorialShowNPC.Types.Anchor.LEFT, "LID.Tutorial.Next"),
            new TutorialShowNPC("Princess", "LID.Tutorial.Castle", TutorialShowNPC.Types.Anchor.RIGHT, "LID.Tutorial.Next"), new TutorialShowNPC("Oldman", "LID.Tutorial.GoodLuck", TutorialShowNPC.Types.Anchor.LEFT, "LID.Tutorial.Finish") };
        public const int InvasionId = 1;
        public const string SeasonEventName = "LID.SeasonEvents.Winter";
        public const int OfferId = 1;
        public const int CaptchaQuestionId = 1;
        public static readonly Reward[] OfferRewards = { Gold(100) };

        /// <summary>The fighters of the battles, as health, the damage of their default attack, fighter level (its anti-armor and power in the hidden stats)
        /// and armor (physical and magical alike): a player's unit (its trained stats added), an opponent's unit on a PvP point and each PvE point's mob,
        /// by mob id (the point's id times 10); the first point's mob is beaten, the second's wins.</summary>
        public static readonly int[] UnitFighter = { 100, 20, 1, 10 };
        public static readonly int[] OpponentFighter = { 60, 5, 1, 10 };
        public static readonly Dictionary<int, int[]> MobFighters = new Dictionary<int, int[]> { { 10, new[] { 60, 5, 1, 10 } }, { 20, new[] { 2000, 80, 10, 20 } }, { 30, new[] { 60, 5, 1, 10 } } };

        /// <summary>Physical and magical armor of one value, as a fighter's stats or a fighter level's anti-stats.</summary>
        public static UnitStatValue[] Armors(int value)
        {
            return new[] { new UnitStatValue(UnitStat.PHYSICAL_ARMOR, value), new UnitStatValue(UnitStat.MAGICAL_ARMOR, value) };
        }

        /// <summary>What winning a PvE point gives: ten gold for each of its id.</summary>
        public static Reward[] PointRewards(int pointId)
        {
            return new[] { Gold(10 * pointId) };
        }

        public static Settings Build()
        {
            return new Settings(
                resources: new[] { Resource(ResourceType.GOLD, "LID.Resources.Gold"), Resource(ResourceType.FOOD, "LID.Resources.Food"), Resource(ResourceType.DIAMOND, "LID.Resources.Diamond"), Resource(ResourceType.MANA, "LID.Resources.Mana") },
                rooms: new[] { new Room(ThroneRoomId, 1, 1, RoomType.THRONE, longDescription: "LID.Rooms.Throne"), new Room(StorageRoomId, 1, 1, RoomType.STORAGE, longDescription: "LID.Rooms.Storage"), new Room(BarracksRoomId, 1, 1, RoomType.BARRACKS, longDescription: "LID.Rooms.Barracks"),
                    ClanHall(1), ClanHall(2),
                    new Room(WorkshopRoomId, 1, 1, RoomType.WORKSHOP, 1, "LID.Rooms.Workshop"), Training(1, 10), Training(2, 20), Production(1, 100, 500), Production(2, 150, 800) },
                // Crafts paid in mana: the common one for 10, the rare one for 50 and two iron pieces, the epic one for more than the player has.
                craftRules: new[] { new CraftRules(WorkshopRoomId, 1, new[] { new CraftRules.Types.CraftElementGroup(new[] { new CraftRules.Types.CraftElement(1, Sh.Settings.Rarity.COMMON, 600, Mana(10)),
                    new CraftRules.Types.CraftElement(2, Sh.Settings.Rarity.RARE, 1, Mana(50), new[] { new CraftRules.Types.CraftPiecePack(1, 2) }, new Sh.Settings.IntRange(1, 10)),
                    new CraftRules.Types.CraftElement(3, Sh.Settings.Rarity.EPIC, 1, Mana(1000)) }, "LID.Craft.Weapons") }) },
                trainingAdsSettings: new[] { new TrainingAdsSettings(UnitStat.FIGHTER, "training_fighter", null, 600) },
                throneRoom: new[] { new ThroneRoomArticle(1, Amounts(1000, 500, 100), null, new[] { new ThroneRoomArticle.Types.RoomCount(StorageRoomId, 1), new ThroneRoomArticle.Types.RoomCount(BarracksRoomId, 1) }) },
                travelMap: new[] { new TravelZone(1, TravelZone.Types.ZoneType.DEFAULT, "LID.Zones.First", null, new[] { Point(1, PointType.PVE, 0), Point(2, PointType.PVE, 10), Point(3, PointType.FESTIVAL, 15), Point(101, PointType.PVP, 20) }) },
                equipments: new[] { new Equipment(1, Equipment.Types.EquipmentType.WEAPON_EQUIPMENT, "sword", Sh.Settings.Rarity.COMMON) },
                defaultEquipments: new[] { new Equipment(2, Equipment.Types.EquipmentType.ARMOR_EQUIPMENT, "sword", Sh.Settings.Rarity.COMMON) },
                hiddenStatsSettings: new HiddenStatsSettings(UnitStat.FIGHTER, new[] { new HiddenStatsSettings.Types.HiddenStatValues(1, antiStats: Armors(10), power: 5),
                    new HiddenStatsSettings.Types.HiddenStatValues(10, antiStats: Armors(20), power: 25) }),
                equipmentTiers: new[] { new EquipmentTier(1, "sword", WeaponRole.UNKNOWN_ROLE, "LID.Tiers.Sword"), new EquipmentTier(2, "blade", WeaponRole.UNKNOWN_ROLE, "LID.Tiers.Blade", WeaponSubRole.SWORD) },
                spells: new[] { new Spell(1, 2, icon: "fireball") }, portalSpells: new[] { new PortalSpell(1, 2, "portal_fire") },
                happiness: new Happiness(new[] { new Happiness.Types.ScaleGrade(new[] { new Happiness.Types.ScaleGrade.Types.DefaultEquipment(2, 1) }), new Happiness.Types.ScaleGrade() }),
                equipmentViews: new[] { new EquipmentView(1, 2, "LID.Views.Golden", "LID.Views.Golden.Descr", Sh.Settings.Rarity.RARE) },
                abilities: new[] { DefaultAttack(), new Ability(2, Ability.Types.Type.CHANGE_HEALTH, useChance: 0.5f, description: "LID.Abilities.Strike", mercIconId: "strike") },
                unitStats: new[] { new UnitStatDescription(UnitStat.FIGHTER, "fighter", "LID.Stats.Fighter"), new UnitStatDescription(UnitStat.HEALTH, "health", "LID.Stats.Health") },
                chests: new[] { new Chest(ChestId, "LID.Chests.Wooden", "wooden", null, ChestRewardPackId), new Chest(PremiumChestId, "LID.Chests.Royal", "royal", null, PremiumChestId),
                    new Chest(IronChestId, "LID.Chests.Iron", "iron", null, IronChestId) },
                rewardPacks: new[] { new ReusableRewardPack(ChestRewardPackId, new RewardPack(new[] { new RewardElement(Gold(50)) })),
                    new ReusableRewardPack(PremiumChestId, new RewardPack(new[] { new RewardElement(Gold(50)), new RewardElement(ResourceReward(ResourceType.FOOD, 30), restriction: new Welrevel.Settings.Restriction()) })),
                    new ReusableRewardPack(IronChestId, new RewardPack(new[] { new RewardElement(Gold(20)), new RewardElement(Pieces(1, 2)) })) },
                achievements: new[] { Achievement(1, 10, 20), Achievement(2, 5, 10) },
                locationBounds: new LocationBounds(-50f, 50f, -50f, 50f),
                battleSettings: new BattleSettings(defaultBattleDuration: 90f),
                defences: new DefencesSettings(),
                clanSettings: new GlobalClanSettings(new IntRange(3, 16), new IntRange(1, 200), null, 30, 3, 0, 0, 0, 0, 200, new[] { Role(ClanMemberRole.HEAD, true), Role(ClanMemberRole.SUBSTITUTION, true),
                    Role(ClanMemberRole.OFFICER, false), Role(ClanMemberRole.SOLDIER, false) }, new[] { 0, 100, 500 },
                    new ClanDonateSettings(10, 2, new[] { Donates(1, 4), Donates(2, 8) }), null, null),
                clanEmblemsAndColors: new ClanEmblemsAndColors(new[] { new ClanEmblemBack(1, "clanBack1", 1) }, new[] { new ClanColor(1, "#C03020") }),
                locales: new[] { new Locale(1, "LID.Locales.English") },
                portal: new Portal(new Portal.Types.Shop(new[] { new Portal.Types.ShopCategory("LID.Portal.Shop", new[] { ShopGoods[2] }) })),
                offers: new OffersSettings(new[] { new Offer(OfferWithNewsId, display: new OfferDisplay(new NewsMessage("LID.Offers.Starter", "LID.Offers.Starter.Text", "starter"))), new Sh.Settings.Offer(OfferId, display: new OfferDisplay(new NewsMessage("LID.Offers.Gold.Title", "LID.Offers.Gold.Description", "gold_pack"))) }),
                shop: new Shop(null, new[] { ShopGoods[0], ShopGoods[1], Good(PeriodicChestGoodId, ShopGood.Types.Type.PERIODIC_CHEST_GOOD, PeriodicChestGood.Ext, new PeriodicChestGood(24 * 60 * 60, ChestId)),
                    Good(AdsChestGoodId, ShopGood.Types.Type.ADS_CHEST, AdsChestGood.Ext, new AdsChestGood(ChestId, 2, 60, Amounts(10, 0, 0), "ads_chest")),
                    Premium(new PremiumGood(1, PremiumFor("premium.week", 7), PremiumFor("premium.month", 30), icon: "premium")) }),
                premiumAccount: new[] { new PremiumAccount(1, new[] { "LID.Premium.Rewards", "LID.Premium.Speed" }, showPremiumInfo: true, features: PremiumFeatures) },
                trophySettings: new TrophySettings(),
                // A tourney of two phases, for a ticket or 10 food.
                tourneySettings: new TourneySettings(new[] { new TourneySettings.Types.SettingsPerThroneRoomGrade(1, null, 1, 10) },
                    new TourneyShop(null, new[] { new TourneyShop.Types.TourneyShopGoodCategory("LID.Tourney.Shop", new[] { ShopGoods[3] }) }), periodsCount: 2),
                profileSettings: new ProfileSettings(10, 10, null, new ProfileSettings.Types.TourneyAchievementSettings("cup1", "cup2", "cup3")),
                runeSettings: new RuneSettings(),
                gemstoneSettings: new GemstoneSettings(),
                refundSettings: new RefundSettings(),
                crusadeSettings: new CrusadeSettings(maxUnitsCount: 5, minUnitsCount: 1, minThroneRoomGrade: 1),
                crusadeBattleShop: new CrusadeBattleShopSettings(),
                captcha: new CaptchaSettings(3, 60, new[] { new Questions(CaptchaQuestionId, "LID.Captcha.Question.Animals") }),
                // Walls and rooftops: the first of each free, the second for gold.
                customizeCastleSettings: new CustomizeCastleSettings(categories: new[] { CustomizeCastleType.CUSTOMIZE_WALLS, CustomizeCastleType.CUSTOMIZE_ROOFTOP }.Select(type =>
                    new CustomizeCastleCategory(type, new[] { new CustomizeCastleItemInfo(1, textureName: "default"),
                        new CustomizeCastleItemInfo(2, new CustomizeCastleItemInfo.Types.ObtainRules(new Resources(new[] { new Resources.Types.ResourceValue(ResourceType.GOLD, 300) })), textureName: "stone") },
                        "LID.Customize." + type)).ToList()),
                lossRecoverySettings: new LossRecoverySettings(),
                // The rate-me prompt: from a won first point, 4 stars and up go to the store, at most 3 showings a day apart, 3 battles on a new build.
                globalSettings: new GlobalSettings(rateMeDialogSettings: new GlobalSettings.Types.RateMeDialogSettings(true, 4, 1, 3, 3, 24 * 60 * 60)),
                presentsSettings: new PresentSettings(new[] { new PresentSettings.Types.PresentGroup(PresentsGroupId, new[] {
                    new PresentSettings.Types.Present(PresentForGoldId, nameLid: "LID.Presents.Rose", iconName: "rose", resourcesPrice: new Resources(new[] { new Resources.Types.ResourceValue(ResourceType.GOLD, 100) }), viewData: new PresentSettings.Types.Present.Types.ViewData("rose")),
                    new PresentSettings.Types.Present(TulipId, nameLid: "LID.Presents.Tulip", iconName: "tulip", resourcesPrice: new Resources(new[] { new Resources.Types.ResourceValue(ResourceType.GOLD, 50) })),
                    new PresentSettings.Types.Present(TulipId + 1, nameLid: "LID.Presents.Lily", iconName: "lily", resourcesPrice: new Resources(new[] { new Resources.Types.ResourceValue(ResourceType.GOLD, 50) })),
                    new PresentSettings.Types.Present(PresentForMoneyId, new SkusInfo("present.ring", "present.ring", 0.99f), "LID.Presents.Ring", "ring", lifeTimeSeconds: 24 * 60 * 60, reward: Gold(30)) }) }),
                friendsGifts: new FriendsGifts(new[] { new FriendsGifts.Types.GiftByThroneLevel(1, new Resources(new[] { new Resources.Types.ResourceValue(ResourceType.GOLD, 20) })) }, PlayerState.GiftTakesPerInterval, 5, 3),
                questsDaily: new DailyQuests(null, null, null, null),
                convertPrices: new ConvertPrices(new[] { new ProcessTimeCost(ProcessTimeCost.Types.ProcessType.CRAFT_PROCESS, 60) }),
                craftPieces: new[] { new CraftPiece(1, "LID.CraftPieces.Iron", icon: "iron", showInCraftDialog: true), new CraftPiece(2, "LID.CraftPieces.Luck", icon: "luck", showInCraftDialog: true) },
                quests: new[] { new Quest(FinishedQuestId, new Quest.Types.Task("LID.Quests.Build", 1), QuestRewards), new Quest(OpenQuestId, new Quest.Types.Task("LID.Quests.Win", 1), QuestRewards),
                    new Quest(DailyQuestId, new Quest.Types.Task("LID.Quests.Daily", 3), QuestRewards, new[] { Gold(20) }),
                    new Quest(FinishedDailyQuestId, new Quest.Types.Task("LID.Quests.DailyBuild", 1), QuestRewards, new[] { Gold(20) }),
                    new Quest(FinishedDailyQuestId + 1, new Quest.Types.Task("LID.Quests.Win", 2), QuestRewards) },
                tutorials: new[] { new Sh.Settings.Tutorial(MainTutorialId, MainTutorialSteps) },
                questsChapter: new[] { new Chapter(ChapterId, ChestId, new[] { FinishedQuestId, OpenQuestId }) },
                festivalGoods: new[] { ShopGoods[4], ShopGoods[5], ShopGoods[6] },
                festivalShops: new[] { Merchant(), new FestivalShop(PathShopId, new FestivalShopVisual(FestivalShopVisual.Types.Type.COMMANDER_PATH),
                    new[] { new FestivalShopGroup(1, null, new[] { new FestivalShopCategory("LID.CommanderPath.Shop", simpleGoods: new[] { new FestivalShopGoodRef(FestivalGoodId) }) }) }) },
                festivalSettings: new[] { Festival() },
                invasions: new[] { new Invasion(InvasionId, null, new Invasion.Types.InvasionSettingProfile("LID.Invasion.Title", "LID.Invasion.Description", "LID.Invasion.Info", "invasion"), new Invasion.Types.CompletedZonesPointCount(5)) },
                seasonEvents: new SeasonEvents(new[] { new SeasonEvents.Types.SeasonEvent(SeasonEventName, "winter", new SeasonEvents.Types.SeasonEvent.Types.ZoneSettings(1)) }),
                commanderPathSettings: new[] { new CommanderPathSettings(CommanderPathId, "LID.CommanderPath.Best", "commander_path", null, null, 10) });
        }

        /// <summary>The default attack of every fighter: once a second on the nearest enemy within 1.5.</summary>
        private static Ability DefaultAttack()
        {
            Ability attack = new Ability(1, Ability.Types.Type.DEFAULT_ATTACK, useChance: 1f, cooldown: 1f, distance: 1.5f, targetSettings: new[] { new TargetSettings(TargetType.DEFAULT, TargetTypeTeam.ENEMY) });
            attack.SetExtension(DefaultAttackAbility.Ext, new DefaultAttackAbility());
            return attack;
        }

        private static Room Training(int grade, int cap)
        {
            Room room = new Room(TrainingRoomId, grade, 1, RoomType.TRAINING, 2, "LID.Rooms.Training");
            room.SetExtension(TrainingRoomArticle.Ext, new TrainingRoomArticle(UnitStat.FIGHTER, cap));
            return room;
        }

        private static Room Production(int grade, int perHour, int capacity)
        {
            Room room = new Room(ProductionRoomId, grade, 1, RoomType.PRODUCTION, 2, "LID.Rooms.Production");
            room.SetExtension(ProductionArticle.Ext, new ProductionArticle(ResourceType.GOLD, perHour, capacity, new ProductionArticle.Types.UnitStatInfluence(UnitStat.FIGHTER)));
            return room;
        }

        private static ResourceDescription Resource(ResourceType type, string name)
        {
            return new ResourceDescription(type, name);
        }

        private static Room ClanHall(int grade)
        {
            return new Room(ClanHallRoomId, grade, 1, RoomType.CLAN_HALL, longDescription: "LID.Rooms.ClanHall.Description");
        }

        /// <summary>What a clan hall of the grade lets its members request: pieces of 250 gold, once in ten minutes.</summary>
        private static ClanDonateSettings.Types.GradeSetting Donates(int grade, int pieces)
        {
            return new ClanDonateSettings.Types.GradeSetting(grade, new[] { new ClanDonateSettings.Types.ResourceDonateSetting(Welrevel.Settings.ResourceType.GOLD, pieces, 250) }, 600);
        }

        /// <summary>A rank's rights: the leading ranks edit the clan and its war map, start wars and set the message of the day.</summary>
        private static GlobalClanSettings.Types.ClanRoleDefinition Role(ClanMemberRole role, bool leads)
        {
            return new GlobalClanSettings.Types.ClanRoleDefinition(role, leads, "LID.Clans.Role." + role, role != ClanMemberRole.SOLDIER, leads, leads, leads, leads);
        }

        /// <summary>An achievement whose levels end at the given limits.</summary>
        private static Sh.Settings.Achievement Achievement(int id, params int[] limits)
        {
            return new Sh.Settings.Achievement(id, Array.ConvertAll(limits, limit => new Sh.Settings.Achievement.Types.AchievementLevel(limit)));
        }

        private static Resources Amounts(int gold, int food, int diamonds)
        {
            return new Resources(new[] { new Resources.Types.ResourceValue(ResourceType.GOLD, gold), new Resources.Types.ResourceValue(ResourceType.FOOD, food), new Resources.Types.ResourceValue(ResourceType.DIAMOND, diamonds) });
        }

        private static TravelPoint Point(int id, PointType type, float x)
        {
            return new TravelPoint(id, type, "LID.Points." + id, "icon_" + id, 5, false, null, new[] { new TravelPoint.Types.Waypoint(x, 0f, 0f) });
        }

        private static ShopGood Good<T>(int id, ShopGood.Types.Type type, Google.ProtocolBuffers.GeneratedExtensionLite<ShopGood, T> extension, T value)
            where T : Google.ProtocolBuffers.IMessageLite
        {
            ShopGood good = new ShopGood(id, type);
            good.SetExtension(extension, value);
            return good;
        }

        private static PremiumGood.Types.Premium PremiumFor(string sku, int days)
        {
            return new PremiumGood.Types.Premium(new SkusInfo(sku, sku, 0.99f * days), duration: days * 86400);
        }

        /// <summary>The premium good: a week for real money in the premium shop, or for 20 diamonds in the shop.</summary>
        private static ShopGood Premium(PremiumGood premium)
        {
            ShopGood good = new ShopGood(PremiumGoodId, ShopGood.Types.Type.PREMIUM_GOOD, new Resources(new[] { new Resources.Types.ResourceValue(ResourceType.DIAMOND, 20) }), CategoryType.DIAMOND_CATEGORY);
            good.SetExtension(PremiumGood.Ext, premium);
            return good;
        }

        private static Resources Mana(int amount)
        {
            return new Resources(new[] { new Resources.Types.ResourceValue(ResourceType.MANA, amount) });
        }

        private static Reward Pieces(int craftPieceId, int count)
        {
            Reward reward = new Reward(Reward.Types.Type.CRAFT_PIECE_REWARD);
            reward.SetExtension(Sh.ServerInteraction.CraftPieceReward.Ext, new Sh.ServerInteraction.CraftPieceReward(craftPieceId, count));
            return reward;
        }

        private static Reward Gold(int amount)
        {
            return ResourceReward(ResourceType.GOLD, amount);
        }

        private static Reward ResourceReward(ResourceType type, int amount)
        {
            Reward reward = new Reward(Reward.Types.Type.RESOURCES_REWARD);
            reward.SetExtension(ResourcesReward.Ext, new ResourcesReward(new Resources(new[] { new Resources.Types.ResourceValue(type, amount) })));
            return reward;
        }

        /// <summary>The merchant's shop: one group whose banner and goods category sell the festival good.</summary>
        private static FestivalShop Merchant()
        {
            FestivalShopVisual visual = new FestivalShopVisual(FestivalShopVisual.Types.Type.MERCHANT);
            visual.SetExtension(FestivalShopVisualMerchant.Ext, new FestivalShopVisualMerchant("LID.Merchant.Title"));
            FestivalShopGoodRef[] good = { new FestivalShopGoodRef(FestivalGoodId) };
            return new FestivalShop(MerchantShopId, visual, new[] { new FestivalShopGroup(1, new ChestBannerView("LID.Merchant.Banner", null, "LID.Merchant.Description", "banner", "LID.Merchant.Discount",
                new Welrevel.Settings.Resources(new[] { new Welrevel.Settings.Resources.Types.ResourceValue(Welrevel.Settings.ResourceType.GOLD, 200) })),
                new[] { new FestivalShopCategory("LID.Merchant.Banner", simpleGoods: good), new FestivalShopCategory("LID.Merchant.Goods", new[] { new FestivalShopRotatedSlot(new[] { RotatedGoodId, RotatedGoodId + 1 }) }, simpleGoods: good) }) });
        }

        /// <summary>The festival the server runs: the merchant and the commander path standing on the location (the free cells
        /// beside the clan hall), the path's currency shop and its ad.</summary>
        private static Festival Festival()
        {
            return new Festival(FestivalId, new[] { Content(FestivalContentType.SHOP, ShopFestivalContent.Ext, new ShopFestivalContent(MerchantShopId)),
                Content(FestivalContentType.SHOP, ShopFestivalContent.Ext, new ShopFestivalContent(PathShopId)),
                Content(FestivalContentType.COMMANDER_PATH, CommanderPathFestivalContent.Ext, new CommanderPathFestivalContent(CommanderPathId)),
                Content(FestivalContentType.CURRENCY_SHOP, CurrencyShopFestivalContent.Ext, new CurrencyShopFestivalContent(CurrencyShopFestivalContent.Types.GuiType.COMMANDER_PATH)),
                Content(FestivalContentType.SHOW_ADS, ShowAdsFestivalContent.Ext, new ShowAdsFestivalContent(0, 3600, 3, PathAdPlacement, PathAdPlacement,
                    new ShowAdsFestivalContent.Types.GuiDependency(ShowAdsFestivalContent.Types.GuiType.COMMANDER_PATH, CommanderPathId), new[] { Gold(10) }, 60)),
                Content(FestivalContentType.OBJECT_ON_LOCATION, ObjectOnLocationFestivalContent.Ext, new ObjectOnLocationFestivalContent(
                    new ObjectOnLocationFestivalContent.Types.Visual(new SkeletonVisualSettings("merchant")), 2, 2, FestivalShopVisual.Types.Type.MERCHANT)),
                Content(FestivalContentType.OBJECT_ON_LOCATION, ObjectOnLocationFestivalContent.Ext, new ObjectOnLocationFestivalContent(
                    new ObjectOnLocationFestivalContent.Types.Visual(new SkeletonVisualSettings("commander")), 1, 2, FestivalShopVisual.Types.Type.COMMANDER_PATH)) });
        }

        private static FestivalContent Content<T>(FestivalContentType type, Google.ProtocolBuffers.GeneratedExtensionLite<FestivalContent, T> extension, T value)
            where T : Google.ProtocolBuffers.IMessageLite
        {
            FestivalContent content = new FestivalContent(type);
            content.SetExtension(extension, value);
            return content;
        }

        private static ShopGood FoodForGold(int id, SkusInfo realPurchase)
        {
            ShopGood good = new ShopGood(id, ShopGood.Types.Type.REWARDS_LIST_GOOD, realPurchase == null ? new Resources(new[] { new Resources.Types.ResourceValue(ResourceType.GOLD, 100) }) : null, CategoryType.ECONOMY_CATEGORY);
            good.SetExtension(RewardListGood.Ext, new RewardListGood(realPurchase, new[] { ResourceReward(ResourceType.FOOD, 30) }));
            return good;
        }
    }
}

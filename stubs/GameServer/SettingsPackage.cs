// The game server stand-in: the settings package it sends with the authorization, in its plainest working form
// (a few resources, rooms, travel zones and points, rewards, equipment and abilities), built from the game's own
// settings messages.
using System.Collections.Generic;
using Sh.Settings;
using Welrevel.Settings;
using Reward = Sh.Settings.Reward;
using ResourceType = Sh.Settings.ResourceType;
using Resources = Sh.Settings.Resources;
using RoomType = Sh.Settings.Room.Types.Type;
using PointType = Sh.Settings.TravelPoint.Types.Type;

namespace ServerStandIn
{
    public static class SettingsPackage
    {
        public const int ThroneRoomId = 1;
        public const int StorageRoomId = 2;
        public const int BarracksRoomId = 3;
        public const int ChestRewardPackId = 1;
        public const int WorkshopRoomId = 4;

        public static Settings Build()
        {
            return new Settings(
                resources: new[] { Resource(ResourceType.GOLD, "LID.Resources.Gold"), Resource(ResourceType.FOOD, "LID.Resources.Food"), Resource(ResourceType.DIAMOND, "LID.Resources.Diamond") },
                rooms: new[] { new Room(ThroneRoomId, 1, 1, RoomType.THRONE), new Room(StorageRoomId, 1, 1, RoomType.STORAGE), new Room(BarracksRoomId, 1, 1, RoomType.BARRACKS), new Room(WorkshopRoomId, 1, 1, RoomType.WORKSHOP) },
                throneRoom: new[] { new ThroneRoomArticle(1, Amounts(1000, 500, 100), null, new[] { new ThroneRoomArticle.Types.RoomCount(StorageRoomId, 1), new ThroneRoomArticle.Types.RoomCount(BarracksRoomId, 1) }) },
                travelMap: new[] { new TravelZone(1, TravelZone.Types.ZoneType.DEFAULT, "LID.Zones.First", null, new[] { Point(1, PointType.PVE, 0), Point(2, PointType.PVE, 10), Point(101, PointType.PVP, 20) }) },
                equipmentTiers: new[] { new EquipmentTier(1, "sword", WeaponRole.UNKNOWN_ROLE, "LID.Tiers.Sword"), new EquipmentTier(2, "blade", WeaponRole.UNKNOWN_ROLE, "LID.Tiers.Blade", WeaponSubRole.SWORD) },
                equipmentViews: new[] { new EquipmentView(1, 2, "LID.Views.Golden", "LID.Views.Golden.Descr", Sh.Settings.Rarity.RARE) },
                equipments: new[] { new Equipment(1, Equipment.Types.EquipmentType.WEAPON_EQUIPMENT, "sword", Sh.Settings.Rarity.COMMON) },
                defaultEquipments: new[] { new Equipment(2, Equipment.Types.EquipmentType.ARMOR_EQUIPMENT, "sword", Sh.Settings.Rarity.COMMON) },
                abilities: new[] { new Ability(1, Ability.Types.Type.DEFAULT_ATTACK, useChance: 1f, cooldown: 1f, distance: 1.5f), new Ability(2, Ability.Types.Type.CHANGE_HEALTH, useChance: 0.5f, description: "LID.Abilities.Strike", mercIconId: "strike") },
                unitStats: new[] { new UnitStatDescription(UnitStat.FIGHTER, "fighter", "LID.Stats.Fighter"), new UnitStatDescription(UnitStat.HEALTH, "health", "LID.Stats.Health") },
                chests: new[] { new Chest(1, "LID.Chests.Wooden", "wooden", null, ChestRewardPackId) },
                rewardPacks: new[] { new ReusableRewardPack(ChestRewardPackId, new RewardPack(new[] { new RewardElement(Gold(50)) })) },
                locationBounds: new LocationBounds(-50f, 50f, -50f, 50f),
                battleSettings: new BattleSettings(defaultBattleDuration: 90f),
                defences: new DefencesSettings(),
                clanSettings: new GlobalClanSettings(null, null, null, 30, 3, 0, 0, 0, 0, 200, null, null, null, null, null),
                clanEmblemsAndColors: new ClanEmblemsAndColors(),
                portal: new Portal(new Portal.Types.Shop()),
                offers: new OffersSettings(),
                shop: new Shop(),
                trophySettings: new TrophySettings(),
                tourneySettings: new TourneySettings(shop: new TourneyShop()),
                profileSettings: new ProfileSettings(10, 10, null, new ProfileSettings.Types.TourneyAchievementSettings("cup1", "cup2", "cup3")),
                runeSettings: new RuneSettings(),
                gemstoneSettings: new GemstoneSettings(),
                refundSettings: new RefundSettings(),
                crusadeSettings: new CrusadeSettings(),
                crusadeBattleShop: new CrusadeBattleShopSettings(),
                captcha: new CaptchaSettings(),
                customizeCastleSettings: new CustomizeCastleSettings(),
                lossRecoverySettings: new LossRecoverySettings(),
                presentsSettings: new PresentSettings(),
                questsDaily: new DailyQuests(null, null, null, null),
                convertPrices: new ConvertPrices(new[] { new ProcessTimeCost(ProcessTimeCost.Types.ProcessType.CRAFT_PROCESS, 60) }),
                craftPieces: new[] { new CraftPiece(1, "LID.CraftPieces.Iron", icon: "iron", showInCraftDialog: true), new CraftPiece(2, "LID.CraftPieces.Luck", icon: "luck", showInCraftDialog: true) },
                craftRules: new[] { new CraftRules(WorkshopRoomId, 1, new[] { new CraftRules.Types.CraftElementGroup(new[] { new CraftRules.Types.CraftElement(1, Sh.Settings.Rarity.COMMON, 1, new Resources(), new[] { new CraftRules.Types.CraftPiecePack(1, 2) }, new Sh.Settings.IntRange(1, 10)) }, "LID.Craft.Weapons") }) });
        }

        private static ResourceDescription Resource(ResourceType type, string name)
        {
            return new ResourceDescription(type, name);
        }

        private static Resources Amounts(int gold, int food, int diamonds)
        {
            return new Resources(new[] { new Resources.Types.ResourceValue(ResourceType.GOLD, gold), new Resources.Types.ResourceValue(ResourceType.FOOD, food), new Resources.Types.ResourceValue(ResourceType.DIAMOND, diamonds) });
        }

        private static TravelPoint Point(int id, PointType type, float x)
        {
            return new TravelPoint(id, type, "LID.Points." + id, null, 5, false, null, new[] { new TravelPoint.Types.Waypoint(x, 0f, 0f) });
        }

        private static Reward Gold(int amount)
        {
            Reward reward = new Reward(Reward.Types.Type.RESOURCES_REWARD);
            reward.SetExtension(ResourcesReward.Ext, new ResourcesReward(new Resources(new[] { new Resources.Types.ResourceValue(ResourceType.GOLD, amount) })));
            return reward;
        }
    }
}

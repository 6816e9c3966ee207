using System.Linq;
using Google.ProtocolBuffers;
using ServerStandIn;
using Sh;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.Spells;
using UnityEngine;
using Welrevel.Settings;
using Xunit;
using ClanMemberRole = Welrevel.ServerInteraction.ClanMemberRole;
using CollectionCard = Welrevel.Settings.CollectionCard;
using CollectionSet = Welrevel.Settings.CollectionSet;
using Reward = Sh.Settings.Reward;
using RewardType = Sh.Settings.Reward.Types.Type;
using ResourceType = Sh.Settings.ResourceType;
using TopPlaceReward = Sh.Settings.TopPlaceReward;
using IntRange = Welrevel.Settings.IntRange;
using Quest = Sh.Settings.Quest;
using TourneyShop = Sh.Settings.TourneyShop;
using Tourney = Sh.Settings.TourneySettings.Types;

namespace Game.Tests
{
    /// <summary>
    /// The shop, offer, event, clan, quest, present, portal, spell, collection and customize helpers, each fed
    /// through DataHelper.LoadSettings with the stand-in's package whose section under test is replaced.
    /// </summary>
    [Collection("Engine")]
    public class DataHelperShopAndEventsTests
    {
        /// <summary>
        /// The stand-in's package followed by the given sections: a field read again replaces the earlier one.
        /// </summary>
        private static void Load(Settings sections)
        {
            // Resets the engine loop before every load, since all these tests share the Engine
            // collection.
            EngineLoop.Reset();
            // The two serialised messages are joined byte for byte and parsed as a single package.
            DataHelper.LoadSettings(SettingsPackage.Build().ToByteArray().Concat(sections.ToByteArray()).ToArray());
        }

        /// <summary>
        /// The extension must fit the good's type, as RoomGood.Ext for ROOM_GOOD, and the category
        /// defaults to economy.
        /// </summary>
        private static ShopGood Good<T>(int id, ShopGood.Types.Type type, GeneratedExtensionLite<ShopGood, T> ext, T value,
            CategoryType category = CategoryType.ECONOMY_CATEGORY) where T : IMessageLite
        {
            ShopGood good = new ShopGood(id, type, category: category);
            good.SetExtension(ext, value);
            return good;
        }

        private static Reward[] Rewards(int count)
        {
            // Plain resource rewards with no amounts, used only where a count is compared.
            return Enumerable.Range(0, count).Select(i => new Reward(RewardType.RESOURCES_REWARD)).ToArray();
        }

        [Fact]
        public void ShopFindsGoodsByRoomAndDiamondAndSetsThePremiumAccountOnSale()
        {
            // Only the diamond category has a description. The premium good's 3 matches the
            // account with id 3, the only one flagged to show its info.
            Load(new Settings(
                shop: new Sh.Settings.Shop(new[] { new CategoryDescription(CategoryType.DIAMOND_CATEGORY) }, new[] {
                    Good(10, ShopGood.Types.Type.ROOM_GOOD, RoomGood.Ext, new RoomGood(SettingsPackage.BarracksRoomId, 1, 1)),
                    Good(11, ShopGood.Types.Type.DIAMOND_GOOD, DiamondGood.Ext, new DiamondGood(7), CategoryType.DIAMOND_CATEGORY),
                    Good(12, ShopGood.Types.Type.PREMIUM_GOOD, PremiumGood.Ext, new PremiumGood(3), CategoryType.DIAMOND_CATEGORY) }),
                premiumAccount: new[] { new PremiumAccount(2), new PremiumAccount(3, showPremiumInfo: true) }));

            // The room good is found by the type of the room its id names, here barracks.
            Assert.Equal(10, DataHelper.Shop.GetShopGoodWithRoom(Sh.Settings.Room.Types.Type.BARRACKS).GetId().AsInt());
            // Diamond goods are found by the amount they give, 7.
            Assert.Equal(11, DataHelper.Shop.GetShopGoodWithDiamond(7).GetId().AsInt());
            Assert.Null(DataHelper.Shop.GetShopGood(99));
            // The economy category has no description, so the default instance comes back instead
            // of null.
            Assert.Same(CategoryDescription.DefaultInstance, DataHelper.Shop.GetShopCategoryDescription(CategoryType.ECONOMY_CATEGORY));
            Assert.True(DataHelper.PremiumAccountHelper.IsShowPremiumInfo());
        }

        [Fact]
        public void OffersAnswerByIdAndNullForAnUnknownId()
        {
            Load(new Settings(offers: new OffersSettings(new[] { new Offer(5, Offer.Types.Type.TRAIN_UNIT_FOR_EQUIPMENT) })));

            Assert.Equal(5, DataHelper.Offers.GetById(5).Id);
            // An unknown id gives null, not an exception.
            Assert.Null(DataHelper.Offers.GetById(6));
        }

        /// <summary>
        /// FREE costs nothing. FOOD and TOURNEY_TICKET cost grade 1's 40 and 2. Grade 9 is past the
        /// table, so the last grade's food price of 80 is expected.
        /// </summary>
        [Theory]
        [InlineData(TourneyParticipationType.FREE, 1, ResourceType.FOOD, 0)]
        [InlineData(TourneyParticipationType.FOOD, 1, ResourceType.FOOD, 40)]
        [InlineData(TourneyParticipationType.TOURNEY_TICKET, 1, ResourceType.TOURNEY_TICKET, 2)]
        [InlineData(TourneyParticipationType.FOOD, 9, ResourceType.FOOD, 80)]
        public void TourneyParticipationCostsThePriceOfItsTypeAtTheGradeOrTheLastGrade(TourneyParticipationType type, int grade, ResourceType resource, int amount)
        {
            Load(new Settings(tourneySettings: new TourneySettings(new[] {
                new Tourney.SettingsPerThroneRoomGrade(1, participatePriceTourneyTicket: 2, participatePriceFood: 40),
                new Tourney.SettingsPerThroneRoomGrade(2, participatePriceTourneyTicket: 3, participatePriceFood: 80) }, new TourneyShop())));

            // The price is a map from resource to amount, read here at the row's resource.
            Assert.Equal(amount, DataHelper.Tourney.GetParticipationPrice(type, grade)[resource]);
        }

        [Fact]
        public void TourneyShopMergesCategoriesByNameAndKnowsItsReplaceableGoods()
        {
            // The replaceable and the normal goods each have a category named arms. One merged
            // category is expected, with replaceable good 20 ahead of good 21.
            var shop = new TourneyShop(
                new[] { new TourneyShop.Types.ReplaceableGoods(1, new[] { new TourneyShop.Types.ReplaceableGoodsCategory("arms", new[] { new TourneyShop.Types.GeneratedEquipmentGoodData(20) }) }, refreshGoodsPrice: 15) },
                new[] { new TourneyShop.Types.TourneyShopGoodCategory("arms", new[] { Good(21, ShopGood.Types.Type.DIAMOND_GOOD, DiamondGood.Ext, new DiamondGood(1)) }) });
            // ticketSourcesIntMask 5 is binary 101. The expected flags for invasions, chests and
            // quests (true, false, true) line up with its bits from the lowest.
            Load(new Settings(tourneySettings: new TourneySettings(new[] {
                new Tourney.SettingsPerThroneRoomGrade(1, new[] { new Tourney.RewardsPerParticipationType(TourneyParticipationType.FOOD, Rewards(2)) }) }, shop, ticketSourcesIntMask: 5)));

            var goods = DataHelper.Tourney.GetShop().GetNotEmptyCategoriesList().Single().GetAllGoodsList();
            Assert.Equal(new[] { 20, 21 }, goods.Select(g => g.GetId().AsInt()));
            Assert.Equal(new[] { true, false }, goods.Select(DataHelper.Tourney.IsReplaceableGood));
            Assert.Equal(15, DataHelper.Tourney.GetRefreshReplaceableGoodsPriceForThroneGrade(1));
            Assert.Equal(2, DataHelper.Tourney.GetRewardsSettings(1, TourneyParticipationType.FOOD).CommonRewards.Count);
            // Only FOOD has rewards at grade 1, so FREE gives null.
            Assert.Null(DataHelper.Tourney.GetRewardsSettings(1, TourneyParticipationType.FREE));
            Assert.Equal(new[] { true, false, true }, new[] { DataHelper.Tourney.CanGetFromInvasions(), DataHelper.Tourney.CanGetFromChests(), DataHelper.Tourney.CanGetFromQuests() });
        }

        [Fact]
        public void CrusadeCollectsTheRewardPacksOfEveryBattleWonUpToTheLast()
        {
            // Throne 1 lists packs 101, 102 and 103 for battles 1, 2 and 3.
            Load(new Settings(crusadeSettings: new CrusadeSettings(maxUnitsCount: 6, settingsByThrone: new[] {
                new SettingsByThrone(1, rewards: new[] { new SettingsByThrone.Types.BattleRewardPack(1, 101), new SettingsByThrone.Types.BattleRewardPack(2, 102), new SettingsByThrone.Types.BattleRewardPack(3, 103) }) })));

            Assert.Equal(6, DataHelper.Crusade.MaxUnitsCount);
            // Battles 1 and 2 are collected, giving packs 101 and 102, and battle 3's pack 103 is
            // left out.
            Assert.Equal(new[] { 101, 102 }, DataHelper.Crusade.CollectRewardPacks(1, 2).ElementsList.Select(e => e.PackRef.PackId));
            // No settings were given for throne 2, so null.
            Assert.Null(DataHelper.Crusade.GetThroneSettings(2));
        }

        /// <summary>
        /// The ranges start at places 1, 4 and 11 with 1, 2 and 3 rewards, and the last runs to the
        /// top size 50. So place 3 falls in the first range, 30 and 50 in the last, and 51 gets
        /// nothing.
        /// </summary>
        [Theory]
        [InlineData(1, 1)]
        [InlineData(3, 1)]
        [InlineData(4, 2)]
        [InlineData(30, 3)]
        [InlineData(50, 3)]
        [InlineData(51, 0)]
        public void CrusadeTopPlacesTakeTheRewardsOfTheirRangeUpToTheTopSize(int place, int rewards)
        {
            Load(new Settings(crusadeSettings: new CrusadeSettings(topSettings: new CrusadeTop(
                new[] { new TopPlaceReward(1, Rewards(1)), new TopPlaceReward(4, Rewards(2)), new TopPlaceReward(11, Rewards(3)) }, 50))));

            Assert.Equal(rewards, DataHelper.Crusade.GetRatingTopReward(place).Count);
        }

        [Fact]
        public void CommanderPathAnswersItsSettingsById()
        {
            Load(new Settings(commanderPathSettings: new[] { new CommanderPathSettings(1, topSize: 10), new CommanderPathSettings(2, topSize: 20) }));

            // Lookup is by id, not list position: id 2 gives its own top size of 20.
            Assert.Equal(20, DataHelper.CommanderPath.GetCommanderPathSettings(2).TopSize);
        }

        /// <summary>
        /// Valid names are 3 to 8 characters long, bounds included. A null name is invalid rather
        /// than an error.
        /// </summary>
        [Theory]
        [InlineData(null, false)]
        [InlineData("ab", false)]
        [InlineData("abc", true)]
        [InlineData("abcdefgh", true)]
        [InlineData("abcdefghi", false)]
        public void ClanNamesMustFitTheLengthBoundsInclusive(string name, bool valid)
        {
            Load(new Settings(clanSettings: Clan()));

            Assert.Equal(valid, DataHelper.Clans.IsValidName(name));
        }

        /// <summary>
        /// Name bounds are 3 to 8, and the roles are listed as soldier, head, officer. The officer
        /// therefore sits last in the list but is expected between the other two.
        /// </summary>
        private static GlobalClanSettings Clan()
        {
            return new GlobalClanSettings(new IntRange(3, 8), null, null, 30, 3, 0, 0, 0, 0, 200, new[] {
                    Role(ClanMemberRole.SOLDIER), Role(ClanMemberRole.HEAD), Role(ClanMemberRole.OFFICER) }, null, null, null, null);
        }

        private static GlobalClanSettings.Types.ClanRoleDefinition Role(ClanMemberRole role)
        {
            // The definition is named after the enum value, with every flag off.
            return new GlobalClanSettings.Types.ClanRoleDefinition(role, false, role.ToString(), false, false, false, false, false);
        }

        [Fact]
        public void ClanRolesAreLinkedByRankAndAnUnknownRoleIsASoldier()
        {
            Load(new Settings(clanSettings: Clan(), clanEmblemsAndColors: new ClanEmblemsAndColors(colors: new[] { new ClanColor(4, "ff0000") })));

            // The officer links up to the head and down to the soldier, whatever the list order.
            var officer = DataHelper.Clans.GetRole(ClanMemberRole.OFFICER);
            Assert.Equal(ClanMemberRole.HEAD, officer.Next.Role);
            Assert.Equal(ClanMemberRole.SOLDIER, officer.Previous.Role);
            // The head is the top rank, so it has no next.
            Assert.Null(DataHelper.Clans.GetRole(ClanMemberRole.HEAD).Next);
            // SUBSTITUTION has no definition and is expected to read as the soldier.
            Assert.Equal(ClanMemberRole.SOLDIER, DataHelper.Clans.GetRole(ClanMemberRole.SUBSTITUTION).Role);
            Assert.Equal("ff0000", DataHelper.Clans.GetClanColor(4).UiHexColor);
            // Unknown color 5 gives the default instance, not null.
            Assert.Same(ClanColor.DefaultInstance, DataHelper.Clans.GetClanColor(5));

            // Reloaded with only a head role, the undefined officer gives NO_ROLE rather than a
            // soldier.
            Load(new Settings(clanSettings: new GlobalClanSettings(new IntRange(3, 8), null, null, 30, 3, 0, 0, 0, 0, 200, new[] { Role(ClanMemberRole.HEAD) }, null, null, null, null)));
            Assert.Equal(ClanMemberRole.NO_ROLE, DataHelper.Clans.GetRole(ClanMemberRole.OFFICER).Role);
        }

        [Fact]
        public void ClanWarsPriceTheSquadByThroneAndRateActivities()
        {
            Load(new Settings(clanWars: new ClanWarsSettings(requiredClanMembersForRequestSubmit: 5,
                settingsByThrone: new[] { new ClanWarsSettings.Types.SettingsByThrone(1, 100) })));

            Assert.Equal(5, DataHelper.ClanWars.RequiredClanMembersCount);
            Assert.Equal(100, DataHelper.ClanWars.GetPriceForThroneLevel(1));
            // Throne 2 has no price, and int.MaxValue is expected in its place.
            Assert.Equal(int.MaxValue, DataHelper.ClanWars.GetPriceForThroneLevel(2));
        }

        [Fact]
        public void QuestsAnswerQuestsChaptersAdQuestsAndDailyChests()
        {
            Load(new Settings(quests: new[] { new Quest(1), new Quest(2) }, questsChapter: new[] { new Chapter(7, questIds: new[] { 1, 2 }) },
                questsDaily: new DailyQuests(new DailyQuests.Types.AdsQuest(50, "old"), new DailyQuests.Types.AdsQuest(51, "new"),
                    new[] { new DailyQuests.Types.QuestPointsChest(3, 100, SettingsPackage.ChestRewardPackId) }, 4)));

            Assert.Equal(2, DataHelper.Quests.GetQuest(2).Id);
            Assert.Null(DataHelper.Quests.GetQuest(3));
            Assert.Equal(new[] { 1, 2 }, DataHelper.Quests.GetChapter(7).QuestIdsList);
            // The old and new ad quests, 50 and 51, both count, and ordinary quest 1 does not.
            Assert.Equal(new[] { true, true, false }, new[] { 50, 51, 1 }.Select(DataHelper.Quests.IsAdQuest));
            // The daily chest is found by its key 3 and reports progress 100.
            Assert.Equal(100, DataHelper.Quests.GetDailyQuestReward(3).Progress);
            Assert.Equal(4, DataHelper.Quests.GetMinThroneRoomGradeForDailyQuests());
        }

        [Fact]
        public void PresentsAreSplitByPriceAndOfferedByTheAvailableGroups()
        {
            // Group 1 holds presents 30, 10 and 20, and only 20 has SKU info. So 20 alone is sold
            // for real money, and 10 and 30 for resources.
            Load(new Settings(presentsSettings: new PresentSettings(new[] {
                new PresentSettings.Types.PresentGroup(1, new[] { new PresentSettings.Types.Present(30), new PresentSettings.Types.Present(10), new PresentSettings.Types.Present(20, new SkusInfo()) }),
                new PresentSettings.Types.PresentGroup(2, new[] { new PresentSettings.Types.Present(40) }) })));

            // Group 3 does not exist and adds nothing. The ids are sorted because their order is
            // not asserted.
            Assert.Equal(new[] { 10, 30 }, DataHelper.Presents.GetPresentsForResources(new() { 1, 3 }).Select(p => p.GetId()).OrderBy(id => id));
            Assert.Equal(new[] { 20 }, DataHelper.Presents.GetPresentsForRealPurchase(new() { 1 }).Select(p => p.GetId()));
            // Group 2's only present, 40, has no SKU info, so it has no real purchase.
            Assert.Empty(DataHelper.Presents.GetPresentsForRealPurchase(new() { 2 }));
            // A present is found by id, whatever its group.
            Assert.Equal(40, DataHelper.Presents.GetPresent(40).GetId());
        }

        [Fact]
        public void PortalLevelsGiveTheirPriceAndFirstWinExtrasAndItsShopAndSpellsLoad()
        {
            Load(new Settings(portalSpells: new[] { new PortalSpell(8) }, portal: new Sh.Settings.Portal(
                new Sh.Settings.Portal.Types.Shop(new[] { new Sh.Settings.Portal.Types.ShopCategory("spells", new[] { Good(22, ShopGood.Types.Type.DIAMOND_GOOD, DiamondGood.Ext, new DiamondGood(1)) }) }),
                new[] { new Sh.Settings.Portal.Types.PortalLevel(2, 300, winRewards: Rewards(1), additionalFirstWinRewards: Rewards(2)) })));

            Assert.Equal(300, DataHelper.Portal.GetLevelFoodPrice(2));
            // Level 3 is absent, and a price of 0 is expected instead of an error.
            Assert.Equal(0, DataHelper.Portal.GetLevelFoodPrice(3));
            // Without the first-win flag, level 2 gives its 1 win reward. With the flag it gives 1
            // plus the 2 extras, 3.
            Assert.Equal(new[] { 1, 3 }, new[] { false, true }.Select(first => DataHelper.Portal.GetLevelRewards(2, first).Count));
            Assert.Equal(22, DataHelper.Portal.GetShop().GetAllShopGoods().Single().GetId().AsInt());
            Assert.Equal(8, DataHelper.Portal.GetSpell(8).Id);
            Assert.Null(DataHelper.Portal.GetSpell(9));
        }

        /// <summary>
        /// The ranges start at places 1, 4 and 10, and the top size is 20. Place 5 takes 2 rewards,
        /// place 20 the last range's 3, and place 21 none.
        /// </summary>
        [Theory]
        [InlineData(1, 1)]
        [InlineData(5, 2)]
        [InlineData(20, 3)]
        [InlineData(21, 0)]
        public void PortalTopPlacesTakeTheRewardsOfTheirRangeUpToTheTopSize(int place, int rewards)
        {
            Load(new Settings(portal: new Sh.Settings.Portal(new Sh.Settings.Portal.Types.Shop(), top: new Sh.Settings.Portal.Types.Top(
                new[] { new TopPlaceReward(1, Rewards(1)), new TopPlaceReward(4, Rewards(2)), new TopPlaceReward(10, Rewards(3)) }, 20))));

            Assert.Equal(rewards, DataHelper.Portal.GetRatingTopReward(place).Count);
        }

        [Fact]
        public void SpellProvidersAreFoundByIdAcrossNormalPortalAndCrusadeSpells()
        {
            // Spell ids are spread over three lists: normal 5 and 1, portal 9 and 2, crusade 4.
            // The 3 here is spell 5's factory room id, not a spell id.
            Load(new Settings(spells: new[] { new Spell(5, factoryRoomId: 3, factoryRoomGrade: 1), new Spell(1) },
                portalSpells: new[] { new PortalSpell(9), new PortalSpell(2) }, crusadeSpells: new[] { new CrusadeSpell(4) }));

            Assert.IsType<NormalSpellProvider>(DataHelper.Spells.GetSpellProvider(5));
            Assert.IsType<PortalSpellProvider>(DataHelper.Spells.GetSpellProvider(2));
            Assert.IsType<CrusadeSpellProvider>(DataHelper.Spells.GetSpellProvider(4));
            // The provider type follows the list that holds the id. Id 3 is in none of them, so
            // null.
            Assert.Null(DataHelper.Spells.GetSpellProvider(3));
            // Expected false for 9 even though a portal spell with that id is loaded.
            Assert.False(DataHelper.Spells.ContainsSpell(9));
            // The room article (3, 1, 1) matches spell 5's factory room id 3 and grade 1.
            Assert.Equal(5, DataHelper.Spells.GetSpellForRoomArticle(new Sh.Settings.Room(3, 1, 1)).Single().Id);
        }

        [Fact]
        public void CollectionsBuildSetsFromCardsAndListEachDropSourceOfACardOnce()
        {
            // A single drop view instance is shared by two drop settings.
            var fromChest = new ClientDropSourceView("LID.Drop.Chest");
            // Card 1 is dropped by smart-drop groups 1 and 2, both shown as the chest. Group 3 has
            // the quest view but drops no card, and card 2 is in no group.
            Load(new Settings(collectionCards: new[] { new CollectionCard(1), new CollectionCard(2) }, collectionSets: new[] { new CollectionSet(6) },
                collectorPasses: new[] { new CollectorPassSettings(6) },
                collectionsSmartDrop: new[] { new CollectionsSmartDropGroup(1, new[] { new CollectionsSmartDropGroup.Types.CardDrop(1) }), new CollectionsSmartDropGroup(2, new[] { new CollectionsSmartDropGroup.Types.CardDrop(1) }) },
                collectionsDropSettings: new[] { new CollectionsDropSettings(6, new[] {
                    new CollectionsDropSettings.Types.DropSetting(1, fromChest), new CollectionsDropSettings.Types.DropSetting(2, fromChest), new CollectionsDropSettings.Types.DropSetting(3, new ClientDropSourceView("LID.Drop.Quest")) }) }));

            Assert.Equal(6, DataHelper.Collections.GetSetById(6).Id);
            Assert.Equal(2, DataHelper.Collections.GetCard(2).Id);
            // The chest is listed once although two groups lead to it, and the quest source does
            // not appear.
            Assert.Equal(new[] { "LID.Drop.Chest" }, DataHelper.Collections.GetCardDropSources(1, 6).Select(v => v.TitleLid));
            Assert.Empty(DataHelper.Collections.GetCardDropSources(2, 6));
        }

        [Fact]
        public void CustomizeItemsFallBackToTheDefaultItemAndAreFreeWithoutPriceOrSource()
        {
            // Item 1 has no obtain rules, while item 2 has source group 4.
            Load(new Settings(customizeCastleSettings: new CustomizeCastleSettings(3, new[] { new CustomizeCastleCategory(CustomizeCastleType.CUSTOMIZE_FLAG, new[] {
                new CustomizeCastleItemInfo(1), new CustomizeCastleItemInfo(2, new CustomizeCastleItemInfo.Types.ObtainRules(sourceGroupId: 4)) }) })));

            Assert.Equal(3, DataHelper.CastleCustomize.MinThroneRoomGrade);
            // Unknown item 9 falls back to the default item, 1, when the flag is true, and gives
            // null when it is false.
            Assert.Equal(1, DataHelper.CastleCustomize.GetCategoryItem(CustomizeCastleType.CUSTOMIZE_FLAG, 9, true).Id);
            Assert.Null(DataHelper.CastleCustomize.GetCategoryItem(CustomizeCastleType.CUSTOMIZE_FLAG, 9, false));
            // Item 1 is free. Item 2 is not, because its source group counts as a way to obtain
            // it.
            Assert.Equal(new[] { true, false }, new[] { 1, 2 }.Select(id => DataHelper.CastleCustomize.IsItemFree(CustomizeCastleType.CUSTOMIZE_FLAG, id)));
        }
    }
}

#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  /// <summary>
  /// Marks every member as non-user code, so with Just My Code enabled the debugger steps over
  /// these accessors, parse loops and comparison chains instead of entering them.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Settings : pb::GeneratedMessageLite<Settings> {
    /// <summary>
    /// Built once by the private constructor when the type is first used, and returned by both
    /// DefaultInstance and DefaultInstanceForType. It has every list taken from the cache and every
    /// single section left null, so HasPortal and the other Has checks report false on it.
    /// </summary>
    private static readonly Settings defaultInstance = new Settings();

    /// <summary>
    /// Field 1, a list of Equipment read under tag 10 (1 × 8 + 2). It shares its element type with
    /// equipments_, so on the wire only the numbers 1 and 2 keep the two lists apart.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.Equipment> defaultEquipments_;
    /// <summary>
    /// Field 2, an Equipment list under tag 18. If its number were swapped with that of
    /// defaultEquipments_ in only one of the switch, WriteTo or CalcSerializedSize, entries would
    /// move from one list to the other after a round trip without any error.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.Equipment> equipments_;
    /// <summary>
    /// Field 3, a Spell list under tag 26. Like every list here, it holds a cached collection when
    /// nothing was supplied, so the code reads its Count without a null check.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.Spell> spells_;
    /// <summary>
    /// Field 4, a PortalSpell list under tag 34. Its element type differs from those of spells_ and
    /// crusadeSpells_, so the three spell lists cannot be mixed up at compile time.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.PortalSpell> portalSpells_;
    /// <summary>
    /// Field 5, a CrusadeSpell list under tag 42. It is the last of the five leading list fields
    /// before the first single section.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.CrusadeSpell> crusadeSpells_;
    /// <summary>
    /// Field 6, the first single section, under tag 50. It stays null when not supplied; HasPortal
    /// reports that, and WriteTo, CalcSerializedSize and PrintTo each test for null before touching
    /// it.
    /// </summary>
    private global::Sh.Settings.Portal portal_;
    /// <summary>
    /// Field 7, a ThroneRoomArticle list under tag 58. In Equals, two messages differ here if they
    /// hold the same articles in a different order.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.ThroneRoomArticle> throneRoom_;
    /// <summary>
    /// Field 8, a single LocationBounds section under tag 66. In Equals, null here is unequal to a
    /// LocationBounds that is set but carries no values, so absent and empty sections are told
    /// apart.
    /// </summary>
    private global::Sh.Settings.LocationBounds locationBounds_;
    /// <summary>
    /// Field 9, a single BattleSettings section under tag 74. Its property BattleSettings returns
    /// null rather than a default instance when the field is absent.
    /// </summary>
    private global::Sh.Settings.BattleSettings battleSettings_;
    /// <summary>
    /// Field 10, a single DefencesSettings section under tag 82. Its accessors are named
    /// HasDefences and Defences, not after the type.
    /// </summary>
    private global::Sh.Settings.DefencesSettings defences_;
    /// <summary>
    /// Field 11, an Ability list under tag 90. An empty list is never written, so a reader cannot
    /// tell it from a list that was never set.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.Ability> abilities_;
    /// <summary>
    /// Field 12, an EquipmentTier list under tag 98. Its order is kept through parsing, writing and
    /// equality.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.EquipmentTier> equipmentTiers_;
    /// <summary>
    /// Field 13, an EquipmentView list under tag 106. It is one of four lists that describe
    /// equipment, next to fields 1, 2 and 12.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.EquipmentView> equipmentViews_;
    /// <summary>
    /// Field 14, a UnitStatDescription list under tag 114. Its accessors are UnitStatsNullOrEmpty
    /// and UnitStatsList.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.UnitStatDescription> unitStats_;
    /// <summary>
    /// Field 15, a single HiddenStatsSettings section under tag 122. This is the highest field
    /// number whose tag still fits in one varint byte, because 15 × 8 + 2 = 122 is below 128.
    /// </summary>
    private global::Sh.Settings.HiddenStatsSettings hiddenStatsSettings_;
    /// <summary>
    /// Field 16, a single FighterToHealthRelation section under tag 130. From this field on every
    /// tag takes two varint bytes (130 encodes as 0x82 0x01), and the size count includes that
    /// second byte.
    /// </summary>
    private global::Sh.Settings.FighterToHealthRelation fighterToHealthRelation_;
    /// <summary>
    /// Field 17, a single GlobalClanSettings section from the Welrevel.Settings namespace, under
    /// tag 138. Types from both namespaces sit side by side in this message and are handled the
    /// same way.
    /// </summary>
    private global::Welrevel.Settings.GlobalClanSettings clanSettings_;
    /// <summary>
    /// Field 18, a single ClanEmblemsAndColors section under tag 146. Its property has the same
    /// name as its type.
    /// </summary>
    private global::Welrevel.Settings.ClanEmblemsAndColors clanEmblemsAndColors_;
    /// <summary>
    /// Field 19, a single ClanWarsSettings section under tag 154. Its accessors are named
    /// HasClanWars and ClanWars.
    /// </summary>
    private global::Welrevel.Settings.ClanWarsSettings clanWars_;
    /// <summary>
    /// Field 20, a Locale list under tag 162. Reading it needs the two-byte tag described at field
    /// 16.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.Locale> locales_;
    /// <summary>
    /// Field 21, a single OffersSettings section under tag 170. Its accessors are named HasOffers
    /// and Offers.
    /// </summary>
    private global::Sh.Settings.OffersSettings offers_;
    /// <summary>
    /// Field 22, a single Shop section under tag 178. The separate lists of shop goods live in
    /// fields 23, 85 and 93.
    /// </summary>
    private global::Sh.Settings.Shop shop_;
    /// <summary>
    /// Field 23, a list of ShopGoodView under tag 186. Its element type differs from the ShopGood
    /// used by merchantGoods_ and festivalGoods_.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.ShopGoodView> customShopGoods_;
    /// <summary>
    /// Field 24, an Animal list from the Welrevel.Settings namespace, under tag 194.
    /// </summary>
    private sco::ReadOnlyCollection<global::Welrevel.Settings.Animal> animals_;
    /// <summary>
    /// Field 25, an AutoClicker list under tag 202. It falls back to the cached collection in the
    /// same way as the lists from the Sh namespace.
    /// </summary>
    private sco::ReadOnlyCollection<global::Welrevel.Settings.AutoClicker> autoClickers_;
    /// <summary>
    /// Field 26, a MobSettings list under tag 210. summonSettings_ holds the same element type
    /// under field 27.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.MobSettings> mobSettings_;
    /// <summary>
    /// Field 27, a MobSettings list under tag 218. Only the field number separates it from
    /// mobSettings_, so the two must not be swapped in any one of the read, write or size code.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.MobSettings> summonSettings_;
    /// <summary>
    /// Field 28, a single TrophySettings section under tag 226.
    /// </summary>
    private global::Sh.Settings.TrophySettings trophySettings_;
    /// <summary>
    /// Field 29, a single TourneySettings section under tag 234.
    /// </summary>
    private global::Sh.Settings.TourneySettings tourneySettings_;
    /// <summary>
    /// Field 30, a single ProfileSettings section under tag 242.
    /// </summary>
    private global::Sh.Settings.ProfileSettings profileSettings_;
    /// <summary>
    /// Field 31, a single RefundSettings section under tag 250.
    /// </summary>
    private global::Sh.Settings.RefundSettings refundSettings_;
    /// <summary>
    /// Field 32, a single GemstoneSettings section under tag 258. Its list of slot rules is kept
    /// apart in field 33.
    /// </summary>
    private global::Sh.Settings.GemstoneSettings gemstoneSettings_;
    /// <summary>
    /// Field 33, a GemstoneSlotGenerationRule list under tag 266. It sits between two single
    /// sections but follows the same list rules.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.GemstoneSlotGenerationRule> gemstoneSlotGenerationRules_;
    /// <summary>
    /// Field 34, a single CrusadeSettings section under tag 274. Crusade spells are kept separately
    /// in field 5.
    /// </summary>
    private global::Sh.Settings.CrusadeSettings crusadeSettings_;
    /// <summary>
    /// Field 35, a single CrusadeBattleShopSettings section under tag 282. Its accessors are
    /// HasCrusadeBattleShop and CrusadeBattleShop.
    /// </summary>
    private global::Sh.Settings.CrusadeBattleShopSettings crusadeBattleShop_;
    /// <summary>
    /// Field 36, a single CaptchaSettings section from Welrevel.Settings, under tag 290.
    /// </summary>
    private global::Welrevel.Settings.CaptchaSettings captcha_;
    /// <summary>
    /// Field 37, a BattleNavigation list under tag 298. Its property is BattleNavigationList.
    /// </summary>
    private sco::ReadOnlyCollection<global::Welrevel.Settings.BattleNavigation> battleNavigation_;
    /// <summary>
    /// Field 38, a single CustomizeCastleSettings section under tag 306.
    /// </summary>
    private global::Sh.Settings.CustomizeCastleSettings customizeCastleSettings_;
    /// <summary>
    /// Field 39, a Quest list under tag 314. It goes with the chapters in field 40 and the daily
    /// section in field 41.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.Quest> quests_;
    /// <summary>
    /// Field 40, a Chapter list under tag 322. Its accessor is QuestsChapterList, so it is found by
    /// the field name rather than the type name.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.Chapter> questsChapter_;
    /// <summary>
    /// Field 41, a single DailyQuests section from Welrevel.Settings, under tag 330. Unlike
    /// quests_, it is one section and not a list.
    /// </summary>
    private global::Welrevel.Settings.DailyQuests questsDaily_;
    /// <summary>
    /// Field 42, a single LossRecoverySettings section under tag 338.
    /// </summary>
    private global::Sh.Settings.LossRecoverySettings lossRecoverySettings_;
    /// <summary>
    /// Field 43, a CommanderPathSettings list under tag 346. Although the type name ends in
    /// Settings, this field is repeated.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.CommanderPathSettings> commanderPathSettings_;
    /// <summary>
    /// Field 44, a single section of type PresentSettings under tag 354. The field and property add
    /// an s and read PresentsSettings.
    /// </summary>
    private global::Sh.Settings.PresentSettings presentsSettings_;
    /// <summary>
    /// Field 45, a Voting list under tag 362. Its accessors are VotingsSettingsNullOrEmpty and
    /// VotingsSettingsList.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.Voting> votingsSettings_;
    /// <summary>
    /// Field 46, an AdvertisingSettings list under tag 370. Although the type name ends in
    /// Settings, this field is repeated.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.AdvertisingSettings> advertising_;
    /// <summary>
    /// Field 47, a single RuneSettings section under tag 378.
    /// </summary>
    private global::Sh.Settings.RuneSettings runeSettings_;
    /// <summary>
    /// Field 48, a CollectionCard list under tag 386. It is the first of six adjacent
    /// Welrevel.Settings lists in fields 48 to 53.
    /// </summary>
    private sco::ReadOnlyCollection<global::Welrevel.Settings.CollectionCard> collectionCards_;
    /// <summary>
    /// Field 49, a CollectionSet list under tag 394.
    /// </summary>
    private sco::ReadOnlyCollection<global::Welrevel.Settings.CollectionSet> collectionSets_;
    /// <summary>
    /// Field 50, a CollectionsDropSettings list under tag 402.
    /// </summary>
    private sco::ReadOnlyCollection<global::Welrevel.Settings.CollectionsDropSettings> collectionsDropSettings_;
    /// <summary>
    /// Field 51, a CollectionsSmartDropGroup list under tag 410. Its accessor is
    /// CollectionsSmartDropList.
    /// </summary>
    private sco::ReadOnlyCollection<global::Welrevel.Settings.CollectionsSmartDropGroup> collectionsSmartDrop_;
    /// <summary>
    /// Field 52, a CollectorPassSettings list under tag 418. Its accessor is CollectorPassesList.
    /// </summary>
    private sco::ReadOnlyCollection<global::Welrevel.Settings.CollectorPassSettings> collectorPasses_;
    /// <summary>
    /// Field 53, a ReusableRewardPack list under tag 426. Its accessor is RewardPacksList.
    /// </summary>
    private sco::ReadOnlyCollection<global::Welrevel.Settings.ReusableRewardPack> rewardPacks_;
    /// <summary>
    /// Field 54, an Obstacle list under tag 434.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.Obstacle> obstacles_;
    /// <summary>
    /// Field 55, a Room list under tag 442.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.Room> rooms_;
    /// <summary>
    /// Field 56, a Diamond list under tag 450.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.Diamond> diamonds_;
    /// <summary>
    /// Field 57, a Chest list under tag 458.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.Chest> chests_;
    /// <summary>
    /// Field 58, a single GlobalSettings section under tag 466. Like every single section, it is
    /// null unless supplied or read.
    /// </summary>
    private global::Sh.Settings.GlobalSettings globalSettings_;
    /// <summary>
    /// Field 59, a single SeasonEvents section under tag 474.
    /// </summary>
    private global::Sh.Settings.SeasonEvents seasonEvents_;
    /// <summary>
    /// Field 60, a ResourceDescription list under tag 482. Its accessor is ResourcesList.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.ResourceDescription> resources_;
    /// <summary>
    /// Field 61, a single UnitsSettings section under tag 490. Its accessors are HasUnit and Unit,
    /// and in printed output it appears as unit.
    /// </summary>
    private global::Sh.Settings.UnitsSettings unit_;
    /// <summary>
    /// Field 62, a DamageTypeDescription list under tag 498. Its accessor is DamageTypeList.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.DamageTypeDescription> damageType_;
    /// <summary>
    /// Field 63, a RarityDescription list under tag 506. Its accessor is RarityList.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.RarityDescription> rarity_;
    /// <summary>
    /// Field 64, a WeaponAnimationData list under tag 514.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.WeaponAnimationData> weaponAnimationData_;
    /// <summary>
    /// Field 65, a single Happiness section under tag 522.
    /// </summary>
    private global::Sh.Settings.Happiness happiness_;
    /// <summary>
    /// Field 66, a SummonedMobSettings list under tag 530. Its element type differs from the
    /// MobSettings held by summonSettings_ in field 27.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.SummonedMobSettings> summonedMobs_;
    /// <summary>
    /// Field 67, a TravelZone list under tag 538. Its accessor is TravelMapList, and the festival
    /// zones in field 92 use their own type.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.TravelZone> travelMap_;
    /// <summary>
    /// Field 68, a single PvpSettings section under tag 546.
    /// </summary>
    private global::Sh.Settings.PvpSettings pvpSettings_;
    /// <summary>
    /// Field 69, a Wish list under tag 554.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.Wish> wishes_;
    /// <summary>
    /// Field 70, a Level list under tag 562. Its order is preserved through parse, write and
    /// Equals.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.Level> levels_;
    /// <summary>
    /// Field 71, a Tutorial list under tag 570.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.Tutorial> tutorials_;
    /// <summary>
    /// Field 72, a TutorialAssistant list under tag 578.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.TutorialAssistant> tutorialAssistants_;
    /// <summary>
    /// Field 73, an EquipmentSlotSettings list under tag 586. Although the type name ends in
    /// Settings, this field is repeated.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.EquipmentSlotSettings> equipmentSlotSettings_;
    /// <summary>
    /// Field 74, a single ConvertPrices section under tag 594.
    /// </summary>
    private global::Sh.Settings.ConvertPrices convertPrices_;
    /// <summary>
    /// Field 75, a TutorialBattle list under tag 602.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.TutorialBattle> tutorialBattles_;
    /// <summary>
    /// Field 76, an Invasion list under tag 610.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.Invasion> invasions_;
    /// <summary>
    /// Field 77, an EquipmentDisenchant list under tag 618. Its accessor is DisenchantSettingsList.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.EquipmentDisenchant> disenchantSettings_;
    /// <summary>
    /// Field 78, a CraftPiece list under tag 626.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.CraftPiece> craftPieces_;
    /// <summary>
    /// Field 79, a CraftRules list under tag 634. Each element is a CraftRules message even though
    /// the type name is plural.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.CraftRules> craftRules_;
    /// <summary>
    /// Field 80, a single BreedingSettings section under tag 642.
    /// </summary>
    private global::Sh.Settings.BreedingSettings breedingSettings_;
    /// <summary>
    /// Field 81, a BattleClass list under tag 650.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.BattleClass> battleClasses_;
    /// <summary>
    /// Field 82, a single AdminMessageSettings section under tag 658.
    /// </summary>
    private global::Sh.Settings.AdminMessageSettings adminMessageSettings_;
    /// <summary>
    /// Field 83, a PremiumAccount list under tag 666. The singular name premiumAccount_ holds a
    /// repeated field.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.PremiumAccount> premiumAccount_;
    /// <summary>
    /// Field 84, a single SoundsSettings section under tag 674.
    /// </summary>
    private global::Sh.Settings.SoundsSettings soundsSettings_;
    /// <summary>
    /// Field 85, a ShopGood list under tag 682. festivalGoods_ in field 93 holds the same element
    /// type, so only the numbers keep them apart.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.ShopGood> merchantGoods_;
    /// <summary>
    /// Field 86, a single PlayerBack section under tag 690.
    /// </summary>
    private global::Sh.Settings.PlayerBack playerBack_;
    /// <summary>
    /// Field 87, a TrainingAdsSettings list under tag 698.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.TrainingAdsSettings> trainingAdsSettings_;
    /// <summary>
    /// Field 88, a Festival list under tag 706. Its accessor is FestivalSettingsList.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.Festival> festivalSettings_;
    /// <summary>
    /// Field 89, a Lottery list under tag 714. Its accessor is LotterySettingsList.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.Lottery> lotterySettings_;
    /// <summary>
    /// Field 90, a single PushNotificationSettings section under tag 722. The list of
    /// PushNotification entries is a separate field, number 99.
    /// </summary>
    private global::Sh.Settings.PushNotificationSettings pushNotificationSettings_;
    /// <summary>
    /// Field 91, a ClanGift list under tag 730.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.ClanGift> clanGifts_;
    /// <summary>
    /// Field 92, a FestivalTravelZone list under tag 738. Its element type is distinct from the
    /// TravelZone of travelMap_.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.FestivalTravelZone> festivalTravelZones_;
    /// <summary>
    /// Field 93, a ShopGood list under tag 746. It shares its element type with merchantGoods_ in
    /// field 85.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.ShopGood> festivalGoods_;
    /// <summary>
    /// Field 94, an Achievement list under tag 754.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.Achievement> achievements_;
    /// <summary>
    /// Field 95, a FakeSocialCharacter list under tag 762.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.FakeSocialCharacter> fakeSocialCharacters_;
    /// <summary>
    /// Field 96, a FakeWallpost list under tag 770.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.FakeWallpost> fakeWallposts_;
    /// <summary>
    /// Field 97, a FestivalShop list under tag 778.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.FestivalShop> festivalShops_;
    /// <summary>
    /// Field 98, a single FriendsGifts section under tag 786.
    /// </summary>
    private global::Sh.Settings.FriendsGifts friendsGifts_;
    /// <summary>
    /// Field 99, a PushNotification list under tag 794. It is the last list field.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.PushNotification> pushNotifications_;
    /// <summary>
    /// Field 100, a single RandomEvents section under tag 802 (100 × 8 + 2, encoded as 0xA2 0x06).
    /// It is the highest number and comes last in write, size, equality and print order.
    /// </summary>
    private global::Sh.Settings.RandomEvents randomEvents_;

    /// <summary>
    /// Used only to build defaultInstance. It fills the 63 list fields from
    /// ReadOnlyCollectionsCache and leaves the 37 single sections at their null default, so the
    /// default instance reports every section as absent.
    /// </summary>
    private Settings() {
      // Only list fields are set here, because the Count-based checks read them without a null
      // test. Single sections are left null on purpose, since null is how HasX reports absence.
      defaultEquipments_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Equipment>();
      equipments_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Equipment>();
      spells_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Spell>();
      portalSpells_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.PortalSpell>();
      crusadeSpells_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.CrusadeSpell>();
      throneRoom_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ThroneRoomArticle>();
      abilities_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Ability>();
      equipmentTiers_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.EquipmentTier>();
      equipmentViews_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.EquipmentView>();
      unitStats_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.UnitStatDescription>();
      locales_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Locale>();
      customShopGoods_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ShopGoodView>();
      animals_ = pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.Animal>();
      autoClickers_ = pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.AutoClicker>();
      mobSettings_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.MobSettings>();
      summonSettings_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.MobSettings>();
      gemstoneSlotGenerationRules_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.GemstoneSlotGenerationRule>();
      battleNavigation_ = pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.BattleNavigation>();
      quests_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Quest>();
      questsChapter_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Chapter>();
      commanderPathSettings_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.CommanderPathSettings>();
      votingsSettings_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Voting>();
      advertising_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.AdvertisingSettings>();
      collectionCards_ = pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.CollectionCard>();
      collectionSets_ = pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.CollectionSet>();
      collectionsDropSettings_ = pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.CollectionsDropSettings>();
      collectionsSmartDrop_ = pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.CollectionsSmartDropGroup>();
      collectorPasses_ = pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.CollectorPassSettings>();
      rewardPacks_ = pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.ReusableRewardPack>();
      obstacles_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Obstacle>();
      rooms_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Room>();
      diamonds_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Diamond>();
      chests_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Chest>();
      resources_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ResourceDescription>();
      damageType_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.DamageTypeDescription>();
      rarity_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.RarityDescription>();
      weaponAnimationData_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.WeaponAnimationData>();
      summonedMobs_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.SummonedMobSettings>();
      travelMap_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TravelZone>();
      wishes_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Wish>();
      levels_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Level>();
      tutorials_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Tutorial>();
      tutorialAssistants_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TutorialAssistant>();
      equipmentSlotSettings_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.EquipmentSlotSettings>();
      tutorialBattles_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TutorialBattle>();
      invasions_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Invasion>();
      disenchantSettings_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.EquipmentDisenchant>();
      craftPieces_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.CraftPiece>();
      craftRules_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.CraftRules>();
      battleClasses_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.BattleClass>();
      premiumAccount_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.PremiumAccount>();
      merchantGoods_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ShopGood>();
      trainingAdsSettings_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TrainingAdsSettings>();
      festivalSettings_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Festival>();
      lotterySettings_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Lottery>();
      clanGifts_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ClanGift>();
      festivalTravelZones_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FestivalTravelZone>();
      festivalGoods_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ShopGood>();
      achievements_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Achievement>();
      fakeSocialCharacters_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FakeSocialCharacter>();
      fakeWallposts_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FakeWallpost>();
      festivalShops_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FestivalShop>();
      pushNotifications_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.PushNotification>();
    }

    /// <summary>
    /// Every parameter is optional, so callers name only the sections they have. For example, new
    /// Settings(spells: list, shop: s) gives a message whose SpellsList wraps list and whose
    /// HasShop is true, while every other section is null and every other list comes from the
    /// cache. The parameters follow field number order, so passing them by position must keep that
    /// order.
    /// </summary>
    public Settings(
        scg::IList<global::Sh.Settings.Equipment> defaultEquipments = null,
        scg::IList<global::Sh.Settings.Equipment> equipments = null,
        scg::IList<global::Sh.Settings.Spell> spells = null,
        scg::IList<global::Sh.Settings.PortalSpell> portalSpells = null,
        scg::IList<global::Sh.Settings.CrusadeSpell> crusadeSpells = null,
        global::Sh.Settings.Portal portal = null,
        scg::IList<global::Sh.Settings.ThroneRoomArticle> throneRoom = null,
        global::Sh.Settings.LocationBounds locationBounds = null,
        global::Sh.Settings.BattleSettings battleSettings = null,
        global::Sh.Settings.DefencesSettings defences = null,
        scg::IList<global::Sh.Settings.Ability> abilities = null,
        scg::IList<global::Sh.Settings.EquipmentTier> equipmentTiers = null,
        scg::IList<global::Sh.Settings.EquipmentView> equipmentViews = null,
        scg::IList<global::Sh.Settings.UnitStatDescription> unitStats = null,
        global::Sh.Settings.HiddenStatsSettings hiddenStatsSettings = null,
        global::Sh.Settings.FighterToHealthRelation fighterToHealthRelation = null,
        global::Welrevel.Settings.GlobalClanSettings clanSettings = null,
        global::Welrevel.Settings.ClanEmblemsAndColors clanEmblemsAndColors = null,
        global::Welrevel.Settings.ClanWarsSettings clanWars = null,
        scg::IList<global::Sh.Settings.Locale> locales = null,
        global::Sh.Settings.OffersSettings offers = null,
        global::Sh.Settings.Shop shop = null,
        scg::IList<global::Sh.Settings.ShopGoodView> customShopGoods = null,
        scg::IList<global::Welrevel.Settings.Animal> animals = null,
        scg::IList<global::Welrevel.Settings.AutoClicker> autoClickers = null,
        scg::IList<global::Sh.Settings.MobSettings> mobSettings = null,
        scg::IList<global::Sh.Settings.MobSettings> summonSettings = null,
        global::Sh.Settings.TrophySettings trophySettings = null,
        global::Sh.Settings.TourneySettings tourneySettings = null,
        global::Sh.Settings.ProfileSettings profileSettings = null,
        global::Sh.Settings.RefundSettings refundSettings = null,
        global::Sh.Settings.GemstoneSettings gemstoneSettings = null,
        scg::IList<global::Sh.Settings.GemstoneSlotGenerationRule> gemstoneSlotGenerationRules = null,
        global::Sh.Settings.CrusadeSettings crusadeSettings = null,
        global::Sh.Settings.CrusadeBattleShopSettings crusadeBattleShop = null,
        global::Welrevel.Settings.CaptchaSettings captcha = null,
        scg::IList<global::Welrevel.Settings.BattleNavigation> battleNavigation = null,
        global::Sh.Settings.CustomizeCastleSettings customizeCastleSettings = null,
        scg::IList<global::Sh.Settings.Quest> quests = null,
        scg::IList<global::Sh.Settings.Chapter> questsChapter = null,
        global::Welrevel.Settings.DailyQuests questsDaily = null,
        global::Sh.Settings.LossRecoverySettings lossRecoverySettings = null,
        scg::IList<global::Sh.Settings.CommanderPathSettings> commanderPathSettings = null,
        global::Sh.Settings.PresentSettings presentsSettings = null,
        scg::IList<global::Sh.Settings.Voting> votingsSettings = null,
        scg::IList<global::Sh.Settings.AdvertisingSettings> advertising = null,
        global::Sh.Settings.RuneSettings runeSettings = null,
        scg::IList<global::Welrevel.Settings.CollectionCard> collectionCards = null,
        scg::IList<global::Welrevel.Settings.CollectionSet> collectionSets = null,
        scg::IList<global::Welrevel.Settings.CollectionsDropSettings> collectionsDropSettings = null,
        scg::IList<global::Welrevel.Settings.CollectionsSmartDropGroup> collectionsSmartDrop = null,
        scg::IList<global::Welrevel.Settings.CollectorPassSettings> collectorPasses = null,
        scg::IList<global::Welrevel.Settings.ReusableRewardPack> rewardPacks = null,
        scg::IList<global::Sh.Settings.Obstacle> obstacles = null,
        scg::IList<global::Sh.Settings.Room> rooms = null,
        scg::IList<global::Sh.Settings.Diamond> diamonds = null,
        scg::IList<global::Sh.Settings.Chest> chests = null,
        global::Sh.Settings.GlobalSettings globalSettings = null,
        global::Sh.Settings.SeasonEvents seasonEvents = null,
        scg::IList<global::Sh.Settings.ResourceDescription> resources = null,
        global::Sh.Settings.UnitsSettings unit = null,
        scg::IList<global::Sh.Settings.DamageTypeDescription> damageType = null,
        scg::IList<global::Sh.Settings.RarityDescription> rarity = null,
        scg::IList<global::Sh.Settings.WeaponAnimationData> weaponAnimationData = null,
        global::Sh.Settings.Happiness happiness = null,
        scg::IList<global::Sh.Settings.SummonedMobSettings> summonedMobs = null,
        scg::IList<global::Sh.Settings.TravelZone> travelMap = null,
        global::Sh.Settings.PvpSettings pvpSettings = null,
        scg::IList<global::Sh.Settings.Wish> wishes = null,
        scg::IList<global::Sh.Settings.Level> levels = null,
        scg::IList<global::Sh.Settings.Tutorial> tutorials = null,
        scg::IList<global::Sh.Settings.TutorialAssistant> tutorialAssistants = null,
        scg::IList<global::Sh.Settings.EquipmentSlotSettings> equipmentSlotSettings = null,
        global::Sh.Settings.ConvertPrices convertPrices = null,
        scg::IList<global::Sh.Settings.TutorialBattle> tutorialBattles = null,
        scg::IList<global::Sh.Settings.Invasion> invasions = null,
        scg::IList<global::Sh.Settings.EquipmentDisenchant> disenchantSettings = null,
        scg::IList<global::Sh.Settings.CraftPiece> craftPieces = null,
        scg::IList<global::Sh.Settings.CraftRules> craftRules = null,
        global::Sh.Settings.BreedingSettings breedingSettings = null,
        scg::IList<global::Sh.Settings.BattleClass> battleClasses = null,
        global::Sh.Settings.AdminMessageSettings adminMessageSettings = null,
        scg::IList<global::Sh.Settings.PremiumAccount> premiumAccount = null,
        global::Sh.Settings.SoundsSettings soundsSettings = null,
        scg::IList<global::Sh.Settings.ShopGood> merchantGoods = null,
        global::Sh.Settings.PlayerBack playerBack = null,
        scg::IList<global::Sh.Settings.TrainingAdsSettings> trainingAdsSettings = null,
        scg::IList<global::Sh.Settings.Festival> festivalSettings = null,
        scg::IList<global::Sh.Settings.Lottery> lotterySettings = null,
        global::Sh.Settings.PushNotificationSettings pushNotificationSettings = null,
        scg::IList<global::Sh.Settings.ClanGift> clanGifts = null,
        scg::IList<global::Sh.Settings.FestivalTravelZone> festivalTravelZones = null,
        scg::IList<global::Sh.Settings.ShopGood> festivalGoods = null,
        scg::IList<global::Sh.Settings.Achievement> achievements = null,
        scg::IList<global::Sh.Settings.FakeSocialCharacter> fakeSocialCharacters = null,
        scg::IList<global::Sh.Settings.FakeWallpost> fakeWallposts = null,
        scg::IList<global::Sh.Settings.FestivalShop> festivalShops = null,
        global::Sh.Settings.FriendsGifts friendsGifts = null,
        scg::IList<global::Sh.Settings.PushNotification> pushNotifications = null,
        global::Sh.Settings.RandomEvents randomEvents = null) {
      // A null argument becomes the cached collection for that element type. A non-null list is
      // wrapped in a ReadOnlyCollection, which does not copy it, so later changes to the caller's
      // list show through this message and change what WriteTo, CalcSerializedSize and Equals see.
      this.defaultEquipments_ = defaultEquipments == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Equipment>() : new sco::ReadOnlyCollection<global::Sh.Settings.Equipment>(defaultEquipments);
      this.equipments_ = equipments == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Equipment>() : new sco::ReadOnlyCollection<global::Sh.Settings.Equipment>(equipments);
      this.spells_ = spells == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Spell>() : new sco::ReadOnlyCollection<global::Sh.Settings.Spell>(spells);
      this.portalSpells_ = portalSpells == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.PortalSpell>() : new sco::ReadOnlyCollection<global::Sh.Settings.PortalSpell>(portalSpells);
      this.crusadeSpells_ = crusadeSpells == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.CrusadeSpell>() : new sco::ReadOnlyCollection<global::Sh.Settings.CrusadeSpell>(crusadeSpells);
      // Single sections are stored by reference exactly as passed, and null means the section is
      // absent. No default instance is put in its place.
      this.portal_ = portal;
      this.throneRoom_ = throneRoom == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ThroneRoomArticle>() : new sco::ReadOnlyCollection<global::Sh.Settings.ThroneRoomArticle>(throneRoom);
      this.locationBounds_ = locationBounds;
      this.battleSettings_ = battleSettings;
      this.defences_ = defences;
      this.abilities_ = abilities == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Ability>() : new sco::ReadOnlyCollection<global::Sh.Settings.Ability>(abilities);
      this.equipmentTiers_ = equipmentTiers == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.EquipmentTier>() : new sco::ReadOnlyCollection<global::Sh.Settings.EquipmentTier>(equipmentTiers);
      this.equipmentViews_ = equipmentViews == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.EquipmentView>() : new sco::ReadOnlyCollection<global::Sh.Settings.EquipmentView>(equipmentViews);
      this.unitStats_ = unitStats == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.UnitStatDescription>() : new sco::ReadOnlyCollection<global::Sh.Settings.UnitStatDescription>(unitStats);
      this.hiddenStatsSettings_ = hiddenStatsSettings;
      this.fighterToHealthRelation_ = fighterToHealthRelation;
      this.clanSettings_ = clanSettings;
      this.clanEmblemsAndColors_ = clanEmblemsAndColors;
      this.clanWars_ = clanWars;
      this.locales_ = locales == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Locale>() : new sco::ReadOnlyCollection<global::Sh.Settings.Locale>(locales);
      this.offers_ = offers;
      this.shop_ = shop;
      this.customShopGoods_ = customShopGoods == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ShopGoodView>() : new sco::ReadOnlyCollection<global::Sh.Settings.ShopGoodView>(customShopGoods);
      this.animals_ = animals == null ? pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.Animal>() : new sco::ReadOnlyCollection<global::Welrevel.Settings.Animal>(animals);
      this.autoClickers_ = autoClickers == null ? pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.AutoClicker>() : new sco::ReadOnlyCollection<global::Welrevel.Settings.AutoClicker>(autoClickers);
      this.mobSettings_ = mobSettings == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.MobSettings>() : new sco::ReadOnlyCollection<global::Sh.Settings.MobSettings>(mobSettings);
      // Both mob lists use MobSettings, so passing the argument for one under the other's name
      // compiles without complaint and stores the entries under the wrong field number.
      this.summonSettings_ = summonSettings == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.MobSettings>() : new sco::ReadOnlyCollection<global::Sh.Settings.MobSettings>(summonSettings);
      this.trophySettings_ = trophySettings;
      this.tourneySettings_ = tourneySettings;
      this.profileSettings_ = profileSettings;
      this.refundSettings_ = refundSettings;
      this.gemstoneSettings_ = gemstoneSettings;
      this.gemstoneSlotGenerationRules_ = gemstoneSlotGenerationRules == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.GemstoneSlotGenerationRule>() : new sco::ReadOnlyCollection<global::Sh.Settings.GemstoneSlotGenerationRule>(gemstoneSlotGenerationRules);
      this.crusadeSettings_ = crusadeSettings;
      this.crusadeBattleShop_ = crusadeBattleShop;
      this.captcha_ = captcha;
      this.battleNavigation_ = battleNavigation == null ? pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.BattleNavigation>() : new sco::ReadOnlyCollection<global::Welrevel.Settings.BattleNavigation>(battleNavigation);
      this.customizeCastleSettings_ = customizeCastleSettings;
      this.quests_ = quests == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Quest>() : new sco::ReadOnlyCollection<global::Sh.Settings.Quest>(quests);
      this.questsChapter_ = questsChapter == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Chapter>() : new sco::ReadOnlyCollection<global::Sh.Settings.Chapter>(questsChapter);
      this.questsDaily_ = questsDaily;
      this.lossRecoverySettings_ = lossRecoverySettings;
      this.commanderPathSettings_ = commanderPathSettings == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.CommanderPathSettings>() : new sco::ReadOnlyCollection<global::Sh.Settings.CommanderPathSettings>(commanderPathSettings);
      this.presentsSettings_ = presentsSettings;
      this.votingsSettings_ = votingsSettings == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Voting>() : new sco::ReadOnlyCollection<global::Sh.Settings.Voting>(votingsSettings);
      this.advertising_ = advertising == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.AdvertisingSettings>() : new sco::ReadOnlyCollection<global::Sh.Settings.AdvertisingSettings>(advertising);
      this.runeSettings_ = runeSettings;
      this.collectionCards_ = collectionCards == null ? pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.CollectionCard>() : new sco::ReadOnlyCollection<global::Welrevel.Settings.CollectionCard>(collectionCards);
      this.collectionSets_ = collectionSets == null ? pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.CollectionSet>() : new sco::ReadOnlyCollection<global::Welrevel.Settings.CollectionSet>(collectionSets);
      this.collectionsDropSettings_ = collectionsDropSettings == null ? pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.CollectionsDropSettings>() : new sco::ReadOnlyCollection<global::Welrevel.Settings.CollectionsDropSettings>(collectionsDropSettings);
      this.collectionsSmartDrop_ = collectionsSmartDrop == null ? pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.CollectionsSmartDropGroup>() : new sco::ReadOnlyCollection<global::Welrevel.Settings.CollectionsSmartDropGroup>(collectionsSmartDrop);
      this.collectorPasses_ = collectorPasses == null ? pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.CollectorPassSettings>() : new sco::ReadOnlyCollection<global::Welrevel.Settings.CollectorPassSettings>(collectorPasses);
      this.rewardPacks_ = rewardPacks == null ? pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.ReusableRewardPack>() : new sco::ReadOnlyCollection<global::Welrevel.Settings.ReusableRewardPack>(rewardPacks);
      this.obstacles_ = obstacles == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Obstacle>() : new sco::ReadOnlyCollection<global::Sh.Settings.Obstacle>(obstacles);
      this.rooms_ = rooms == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Room>() : new sco::ReadOnlyCollection<global::Sh.Settings.Room>(rooms);
      this.diamonds_ = diamonds == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Diamond>() : new sco::ReadOnlyCollection<global::Sh.Settings.Diamond>(diamonds);
      this.chests_ = chests == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Chest>() : new sco::ReadOnlyCollection<global::Sh.Settings.Chest>(chests);
      this.globalSettings_ = globalSettings;
      this.seasonEvents_ = seasonEvents;
      this.resources_ = resources == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ResourceDescription>() : new sco::ReadOnlyCollection<global::Sh.Settings.ResourceDescription>(resources);
      this.unit_ = unit;
      this.damageType_ = damageType == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.DamageTypeDescription>() : new sco::ReadOnlyCollection<global::Sh.Settings.DamageTypeDescription>(damageType);
      this.rarity_ = rarity == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.RarityDescription>() : new sco::ReadOnlyCollection<global::Sh.Settings.RarityDescription>(rarity);
      this.weaponAnimationData_ = weaponAnimationData == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.WeaponAnimationData>() : new sco::ReadOnlyCollection<global::Sh.Settings.WeaponAnimationData>(weaponAnimationData);
      this.happiness_ = happiness;
      this.summonedMobs_ = summonedMobs == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.SummonedMobSettings>() : new sco::ReadOnlyCollection<global::Sh.Settings.SummonedMobSettings>(summonedMobs);
      this.travelMap_ = travelMap == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TravelZone>() : new sco::ReadOnlyCollection<global::Sh.Settings.TravelZone>(travelMap);
      this.pvpSettings_ = pvpSettings;
      this.wishes_ = wishes == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Wish>() : new sco::ReadOnlyCollection<global::Sh.Settings.Wish>(wishes);
      this.levels_ = levels == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Level>() : new sco::ReadOnlyCollection<global::Sh.Settings.Level>(levels);
      this.tutorials_ = tutorials == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Tutorial>() : new sco::ReadOnlyCollection<global::Sh.Settings.Tutorial>(tutorials);
      this.tutorialAssistants_ = tutorialAssistants == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TutorialAssistant>() : new sco::ReadOnlyCollection<global::Sh.Settings.TutorialAssistant>(tutorialAssistants);
      this.equipmentSlotSettings_ = equipmentSlotSettings == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.EquipmentSlotSettings>() : new sco::ReadOnlyCollection<global::Sh.Settings.EquipmentSlotSettings>(equipmentSlotSettings);
      this.convertPrices_ = convertPrices;
      this.tutorialBattles_ = tutorialBattles == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TutorialBattle>() : new sco::ReadOnlyCollection<global::Sh.Settings.TutorialBattle>(tutorialBattles);
      this.invasions_ = invasions == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Invasion>() : new sco::ReadOnlyCollection<global::Sh.Settings.Invasion>(invasions);
      this.disenchantSettings_ = disenchantSettings == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.EquipmentDisenchant>() : new sco::ReadOnlyCollection<global::Sh.Settings.EquipmentDisenchant>(disenchantSettings);
      this.craftPieces_ = craftPieces == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.CraftPiece>() : new sco::ReadOnlyCollection<global::Sh.Settings.CraftPiece>(craftPieces);
      this.craftRules_ = craftRules == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.CraftRules>() : new sco::ReadOnlyCollection<global::Sh.Settings.CraftRules>(craftRules);
      this.breedingSettings_ = breedingSettings;
      this.battleClasses_ = battleClasses == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.BattleClass>() : new sco::ReadOnlyCollection<global::Sh.Settings.BattleClass>(battleClasses);
      this.adminMessageSettings_ = adminMessageSettings;
      this.premiumAccount_ = premiumAccount == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.PremiumAccount>() : new sco::ReadOnlyCollection<global::Sh.Settings.PremiumAccount>(premiumAccount);
      this.soundsSettings_ = soundsSettings;
      this.merchantGoods_ = merchantGoods == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ShopGood>() : new sco::ReadOnlyCollection<global::Sh.Settings.ShopGood>(merchantGoods);
      this.playerBack_ = playerBack;
      this.trainingAdsSettings_ = trainingAdsSettings == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TrainingAdsSettings>() : new sco::ReadOnlyCollection<global::Sh.Settings.TrainingAdsSettings>(trainingAdsSettings);
      this.festivalSettings_ = festivalSettings == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Festival>() : new sco::ReadOnlyCollection<global::Sh.Settings.Festival>(festivalSettings);
      this.lotterySettings_ = lotterySettings == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Lottery>() : new sco::ReadOnlyCollection<global::Sh.Settings.Lottery>(lotterySettings);
      this.pushNotificationSettings_ = pushNotificationSettings;
      this.clanGifts_ = clanGifts == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ClanGift>() : new sco::ReadOnlyCollection<global::Sh.Settings.ClanGift>(clanGifts);
      this.festivalTravelZones_ = festivalTravelZones == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FestivalTravelZone>() : new sco::ReadOnlyCollection<global::Sh.Settings.FestivalTravelZone>(festivalTravelZones);
      this.festivalGoods_ = festivalGoods == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ShopGood>() : new sco::ReadOnlyCollection<global::Sh.Settings.ShopGood>(festivalGoods);
      this.achievements_ = achievements == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Achievement>() : new sco::ReadOnlyCollection<global::Sh.Settings.Achievement>(achievements);
      this.fakeSocialCharacters_ = fakeSocialCharacters == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FakeSocialCharacter>() : new sco::ReadOnlyCollection<global::Sh.Settings.FakeSocialCharacter>(fakeSocialCharacters);
      this.fakeWallposts_ = fakeWallposts == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FakeWallpost>() : new sco::ReadOnlyCollection<global::Sh.Settings.FakeWallpost>(fakeWallposts);
      this.festivalShops_ = festivalShops == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FestivalShop>() : new sco::ReadOnlyCollection<global::Sh.Settings.FestivalShop>(festivalShops);
      this.friendsGifts_ = friendsGifts;
      this.pushNotifications_ = pushNotifications == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.PushNotification>() : new sco::ReadOnlyCollection<global::Sh.Settings.PushNotification>(pushNotifications);
      this.randomEvents_ = randomEvents;
    }

    /// <summary>
    /// Builds a message by reading tags from input until the stream reports no more tags or an
    /// end-group tag arrives. Each known tag stores one field, and any other tag goes to the base
    /// class's ParseUnknownField. Lists that never appeared are then filled in from the cache,
    /// while single sections that never appeared stay null.
    /// </summary>
    public Settings(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      // Receives each tag from ReadTag. The tag packs the field number and wire type as number × 8
      // + type, so tag 50 is field 6 with wire type 2, a length-delimited message.
      uint tag;
      // The loop stops when ReadTag returns false, and the null fill-in below then runs.
      while (input.ReadTag(out tag)) {
        switch (tag) {
          // A tag of zero cannot name a field because field numbers start at 1, so reading it
          // means the data is malformed or misaligned, and parsing fails with an exception.
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          // In C# the position of default inside a switch does not matter; it handles only tags
          // that no case lists. This includes a known field number with an unexpected wire type:
          // field 1 sent as a varint has tag 8, not 10, and ends up here.
          default: {
            // An end-group tag (wire type 4) ends this message at once. The method returns
            // directly from inside the loop, so the code after the loop does not run on that path.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            // Hands the stream, the registry and the tag to the base class, which decides what
            // happens to that field's bytes. Nothing is stored in the named fields for such a tag.
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          // For a list field, the call receives the tag and Equipment.DefaultInstance as the
          // prototype for building each element, and the returned collection replaces whatever the
          // field held before.
          case 10: { defaultEquipments_ = input.ReadMessageArray<global::Sh.Settings.Equipment>(tag, global::Sh.Settings.Equipment.DefaultInstance, extensionRegistry); break; }
          // Same element type as the case above; tag 18 rather than 10 is the only thing that
          // sends entries to equipments_ instead of defaultEquipments_.
          case 18: { equipments_ = input.ReadMessageArray<global::Sh.Settings.Equipment>(tag, global::Sh.Settings.Equipment.DefaultInstance, extensionRegistry); break; }
          case 26: { spells_ = input.ReadMessageArray<global::Sh.Settings.Spell>(tag, global::Sh.Settings.Spell.DefaultInstance, extensionRegistry); break; }
          case 34: { portalSpells_ = input.ReadMessageArray<global::Sh.Settings.PortalSpell>(tag, global::Sh.Settings.PortalSpell.DefaultInstance, extensionRegistry); break; }
          case 42: { crusadeSpells_ = input.ReadMessageArray<global::Sh.Settings.CrusadeSpell>(tag, global::Sh.Settings.CrusadeSpell.DefaultInstance, extensionRegistry); break; }
          // For a single section, ReadMessage builds a new Portal from its prototype. The current
          // portal_ is not passed in, so if field 6 appears twice in a stream the later value
          // replaces the earlier one instead of merging with it.
          case 50: { portal_ = input.ReadMessage(global::Sh.Settings.Portal.DefaultInstance, extensionRegistry); break; }
          case 58: { throneRoom_ = input.ReadMessageArray<global::Sh.Settings.ThroneRoomArticle>(tag, global::Sh.Settings.ThroneRoomArticle.DefaultInstance, extensionRegistry); break; }
          case 66: { locationBounds_ = input.ReadMessage(global::Sh.Settings.LocationBounds.DefaultInstance, extensionRegistry); break; }
          case 74: { battleSettings_ = input.ReadMessage(global::Sh.Settings.BattleSettings.DefaultInstance, extensionRegistry); break; }
          case 82: { defences_ = input.ReadMessage(global::Sh.Settings.DefencesSettings.DefaultInstance, extensionRegistry); break; }
          case 90: { abilities_ = input.ReadMessageArray<global::Sh.Settings.Ability>(tag, global::Sh.Settings.Ability.DefaultInstance, extensionRegistry); break; }
          case 98: { equipmentTiers_ = input.ReadMessageArray<global::Sh.Settings.EquipmentTier>(tag, global::Sh.Settings.EquipmentTier.DefaultInstance, extensionRegistry); break; }
          case 106: { equipmentViews_ = input.ReadMessageArray<global::Sh.Settings.EquipmentView>(tag, global::Sh.Settings.EquipmentView.DefaultInstance, extensionRegistry); break; }
          case 114: { unitStats_ = input.ReadMessageArray<global::Sh.Settings.UnitStatDescription>(tag, global::Sh.Settings.UnitStatDescription.DefaultInstance, extensionRegistry); break; }
          case 122: { hiddenStatsSettings_ = input.ReadMessage(global::Sh.Settings.HiddenStatsSettings.DefaultInstance, extensionRegistry); break; }
          // The first case whose tag does not fit in one varint byte; ReadTag has already
          // assembled the two bytes 0x82 0x01 into the value 130.
          case 130: { fighterToHealthRelation_ = input.ReadMessage(global::Sh.Settings.FighterToHealthRelation.DefaultInstance, extensionRegistry); break; }
          case 138: { clanSettings_ = input.ReadMessage(global::Welrevel.Settings.GlobalClanSettings.DefaultInstance, extensionRegistry); break; }
          case 146: { clanEmblemsAndColors_ = input.ReadMessage(global::Welrevel.Settings.ClanEmblemsAndColors.DefaultInstance, extensionRegistry); break; }
          case 154: { clanWars_ = input.ReadMessage(global::Welrevel.Settings.ClanWarsSettings.DefaultInstance, extensionRegistry); break; }
          case 162: { locales_ = input.ReadMessageArray<global::Sh.Settings.Locale>(tag, global::Sh.Settings.Locale.DefaultInstance, extensionRegistry); break; }
          case 170: { offers_ = input.ReadMessage(global::Sh.Settings.OffersSettings.DefaultInstance, extensionRegistry); break; }
          case 178: { shop_ = input.ReadMessage(global::Sh.Settings.Shop.DefaultInstance, extensionRegistry); break; }
          case 186: { customShopGoods_ = input.ReadMessageArray<global::Sh.Settings.ShopGoodView>(tag, global::Sh.Settings.ShopGoodView.DefaultInstance, extensionRegistry); break; }
          case 194: { animals_ = input.ReadMessageArray<global::Welrevel.Settings.Animal>(tag, global::Welrevel.Settings.Animal.DefaultInstance, extensionRegistry); break; }
          case 202: { autoClickers_ = input.ReadMessageArray<global::Welrevel.Settings.AutoClicker>(tag, global::Welrevel.Settings.AutoClicker.DefaultInstance, extensionRegistry); break; }
          case 210: { mobSettings_ = input.ReadMessageArray<global::Sh.Settings.MobSettings>(tag, global::Sh.Settings.MobSettings.DefaultInstance, extensionRegistry); break; }
          // The MobSettings counterpart of the case above. Tag 218 goes to summonSettings_, while
          // 210 goes to mobSettings_.
          case 218: { summonSettings_ = input.ReadMessageArray<global::Sh.Settings.MobSettings>(tag, global::Sh.Settings.MobSettings.DefaultInstance, extensionRegistry); break; }
          case 226: { trophySettings_ = input.ReadMessage(global::Sh.Settings.TrophySettings.DefaultInstance, extensionRegistry); break; }
          case 234: { tourneySettings_ = input.ReadMessage(global::Sh.Settings.TourneySettings.DefaultInstance, extensionRegistry); break; }
          case 242: { profileSettings_ = input.ReadMessage(global::Sh.Settings.ProfileSettings.DefaultInstance, extensionRegistry); break; }
          case 250: { refundSettings_ = input.ReadMessage(global::Sh.Settings.RefundSettings.DefaultInstance, extensionRegistry); break; }
          case 258: { gemstoneSettings_ = input.ReadMessage(global::Sh.Settings.GemstoneSettings.DefaultInstance, extensionRegistry); break; }
          case 266: { gemstoneSlotGenerationRules_ = input.ReadMessageArray<global::Sh.Settings.GemstoneSlotGenerationRule>(tag, global::Sh.Settings.GemstoneSlotGenerationRule.DefaultInstance, extensionRegistry); break; }
          case 274: { crusadeSettings_ = input.ReadMessage(global::Sh.Settings.CrusadeSettings.DefaultInstance, extensionRegistry); break; }
          case 282: { crusadeBattleShop_ = input.ReadMessage(global::Sh.Settings.CrusadeBattleShopSettings.DefaultInstance, extensionRegistry); break; }
          case 290: { captcha_ = input.ReadMessage(global::Welrevel.Settings.CaptchaSettings.DefaultInstance, extensionRegistry); break; }
          case 298: { battleNavigation_ = input.ReadMessageArray<global::Welrevel.Settings.BattleNavigation>(tag, global::Welrevel.Settings.BattleNavigation.DefaultInstance, extensionRegistry); break; }
          case 306: { customizeCastleSettings_ = input.ReadMessage(global::Sh.Settings.CustomizeCastleSettings.DefaultInstance, extensionRegistry); break; }
          case 314: { quests_ = input.ReadMessageArray<global::Sh.Settings.Quest>(tag, global::Sh.Settings.Quest.DefaultInstance, extensionRegistry); break; }
          case 322: { questsChapter_ = input.ReadMessageArray<global::Sh.Settings.Chapter>(tag, global::Sh.Settings.Chapter.DefaultInstance, extensionRegistry); break; }
          case 330: { questsDaily_ = input.ReadMessage(global::Welrevel.Settings.DailyQuests.DefaultInstance, extensionRegistry); break; }
          case 338: { lossRecoverySettings_ = input.ReadMessage(global::Sh.Settings.LossRecoverySettings.DefaultInstance, extensionRegistry); break; }
          case 346: { commanderPathSettings_ = input.ReadMessageArray<global::Sh.Settings.CommanderPathSettings>(tag, global::Sh.Settings.CommanderPathSettings.DefaultInstance, extensionRegistry); break; }
          case 354: { presentsSettings_ = input.ReadMessage(global::Sh.Settings.PresentSettings.DefaultInstance, extensionRegistry); break; }
          case 362: { votingsSettings_ = input.ReadMessageArray<global::Sh.Settings.Voting>(tag, global::Sh.Settings.Voting.DefaultInstance, extensionRegistry); break; }
          case 370: { advertising_ = input.ReadMessageArray<global::Sh.Settings.AdvertisingSettings>(tag, global::Sh.Settings.AdvertisingSettings.DefaultInstance, extensionRegistry); break; }
          case 378: { runeSettings_ = input.ReadMessage(global::Sh.Settings.RuneSettings.DefaultInstance, extensionRegistry); break; }
          case 386: { collectionCards_ = input.ReadMessageArray<global::Welrevel.Settings.CollectionCard>(tag, global::Welrevel.Settings.CollectionCard.DefaultInstance, extensionRegistry); break; }
          case 394: { collectionSets_ = input.ReadMessageArray<global::Welrevel.Settings.CollectionSet>(tag, global::Welrevel.Settings.CollectionSet.DefaultInstance, extensionRegistry); break; }
          case 402: { collectionsDropSettings_ = input.ReadMessageArray<global::Welrevel.Settings.CollectionsDropSettings>(tag, global::Welrevel.Settings.CollectionsDropSettings.DefaultInstance, extensionRegistry); break; }
          case 410: { collectionsSmartDrop_ = input.ReadMessageArray<global::Welrevel.Settings.CollectionsSmartDropGroup>(tag, global::Welrevel.Settings.CollectionsSmartDropGroup.DefaultInstance, extensionRegistry); break; }
          case 418: { collectorPasses_ = input.ReadMessageArray<global::Welrevel.Settings.CollectorPassSettings>(tag, global::Welrevel.Settings.CollectorPassSettings.DefaultInstance, extensionRegistry); break; }
          case 426: { rewardPacks_ = input.ReadMessageArray<global::Welrevel.Settings.ReusableRewardPack>(tag, global::Welrevel.Settings.ReusableRewardPack.DefaultInstance, extensionRegistry); break; }
          case 434: { obstacles_ = input.ReadMessageArray<global::Sh.Settings.Obstacle>(tag, global::Sh.Settings.Obstacle.DefaultInstance, extensionRegistry); break; }
          case 442: { rooms_ = input.ReadMessageArray<global::Sh.Settings.Room>(tag, global::Sh.Settings.Room.DefaultInstance, extensionRegistry); break; }
          case 450: { diamonds_ = input.ReadMessageArray<global::Sh.Settings.Diamond>(tag, global::Sh.Settings.Diamond.DefaultInstance, extensionRegistry); break; }
          case 458: { chests_ = input.ReadMessageArray<global::Sh.Settings.Chest>(tag, global::Sh.Settings.Chest.DefaultInstance, extensionRegistry); break; }
          case 466: { globalSettings_ = input.ReadMessage(global::Sh.Settings.GlobalSettings.DefaultInstance, extensionRegistry); break; }
          case 474: { seasonEvents_ = input.ReadMessage(global::Sh.Settings.SeasonEvents.DefaultInstance, extensionRegistry); break; }
          case 482: { resources_ = input.ReadMessageArray<global::Sh.Settings.ResourceDescription>(tag, global::Sh.Settings.ResourceDescription.DefaultInstance, extensionRegistry); break; }
          case 490: { unit_ = input.ReadMessage(global::Sh.Settings.UnitsSettings.DefaultInstance, extensionRegistry); break; }
          case 498: { damageType_ = input.ReadMessageArray<global::Sh.Settings.DamageTypeDescription>(tag, global::Sh.Settings.DamageTypeDescription.DefaultInstance, extensionRegistry); break; }
          case 506: { rarity_ = input.ReadMessageArray<global::Sh.Settings.RarityDescription>(tag, global::Sh.Settings.RarityDescription.DefaultInstance, extensionRegistry); break; }
          case 514: { weaponAnimationData_ = input.ReadMessageArray<global::Sh.Settings.WeaponAnimationData>(tag, global::Sh.Settings.WeaponAnimationData.DefaultInstance, extensionRegistry); break; }
          case 522: { happiness_ = input.ReadMessage(global::Sh.Settings.Happiness.DefaultInstance, extensionRegistry); break; }
          case 530: { summonedMobs_ = input.ReadMessageArray<global::Sh.Settings.SummonedMobSettings>(tag, global::Sh.Settings.SummonedMobSettings.DefaultInstance, extensionRegistry); break; }
          case 538: { travelMap_ = input.ReadMessageArray<global::Sh.Settings.TravelZone>(tag, global::Sh.Settings.TravelZone.DefaultInstance, extensionRegistry); break; }
          case 546: { pvpSettings_ = input.ReadMessage(global::Sh.Settings.PvpSettings.DefaultInstance, extensionRegistry); break; }
          case 554: { wishes_ = input.ReadMessageArray<global::Sh.Settings.Wish>(tag, global::Sh.Settings.Wish.DefaultInstance, extensionRegistry); break; }
          case 562: { levels_ = input.ReadMessageArray<global::Sh.Settings.Level>(tag, global::Sh.Settings.Level.DefaultInstance, extensionRegistry); break; }
          case 570: { tutorials_ = input.ReadMessageArray<global::Sh.Settings.Tutorial>(tag, global::Sh.Settings.Tutorial.DefaultInstance, extensionRegistry); break; }
          case 578: { tutorialAssistants_ = input.ReadMessageArray<global::Sh.Settings.TutorialAssistant>(tag, global::Sh.Settings.TutorialAssistant.DefaultInstance, extensionRegistry); break; }
          case 586: { equipmentSlotSettings_ = input.ReadMessageArray<global::Sh.Settings.EquipmentSlotSettings>(tag, global::Sh.Settings.EquipmentSlotSettings.DefaultInstance, extensionRegistry); break; }
          case 594: { convertPrices_ = input.ReadMessage(global::Sh.Settings.ConvertPrices.DefaultInstance, extensionRegistry); break; }
          case 602: { tutorialBattles_ = input.ReadMessageArray<global::Sh.Settings.TutorialBattle>(tag, global::Sh.Settings.TutorialBattle.DefaultInstance, extensionRegistry); break; }
          case 610: { invasions_ = input.ReadMessageArray<global::Sh.Settings.Invasion>(tag, global::Sh.Settings.Invasion.DefaultInstance, extensionRegistry); break; }
          case 618: { disenchantSettings_ = input.ReadMessageArray<global::Sh.Settings.EquipmentDisenchant>(tag, global::Sh.Settings.EquipmentDisenchant.DefaultInstance, extensionRegistry); break; }
          case 626: { craftPieces_ = input.ReadMessageArray<global::Sh.Settings.CraftPiece>(tag, global::Sh.Settings.CraftPiece.DefaultInstance, extensionRegistry); break; }
          case 634: { craftRules_ = input.ReadMessageArray<global::Sh.Settings.CraftRules>(tag, global::Sh.Settings.CraftRules.DefaultInstance, extensionRegistry); break; }
          case 642: { breedingSettings_ = input.ReadMessage(global::Sh.Settings.BreedingSettings.DefaultInstance, extensionRegistry); break; }
          case 650: { battleClasses_ = input.ReadMessageArray<global::Sh.Settings.BattleClass>(tag, global::Sh.Settings.BattleClass.DefaultInstance, extensionRegistry); break; }
          case 658: { adminMessageSettings_ = input.ReadMessage(global::Sh.Settings.AdminMessageSettings.DefaultInstance, extensionRegistry); break; }
          case 666: { premiumAccount_ = input.ReadMessageArray<global::Sh.Settings.PremiumAccount>(tag, global::Sh.Settings.PremiumAccount.DefaultInstance, extensionRegistry); break; }
          case 674: { soundsSettings_ = input.ReadMessage(global::Sh.Settings.SoundsSettings.DefaultInstance, extensionRegistry); break; }
          case 682: { merchantGoods_ = input.ReadMessageArray<global::Sh.Settings.ShopGood>(tag, global::Sh.Settings.ShopGood.DefaultInstance, extensionRegistry); break; }
          case 690: { playerBack_ = input.ReadMessage(global::Sh.Settings.PlayerBack.DefaultInstance, extensionRegistry); break; }
          case 698: { trainingAdsSettings_ = input.ReadMessageArray<global::Sh.Settings.TrainingAdsSettings>(tag, global::Sh.Settings.TrainingAdsSettings.DefaultInstance, extensionRegistry); break; }
          case 706: { festivalSettings_ = input.ReadMessageArray<global::Sh.Settings.Festival>(tag, global::Sh.Settings.Festival.DefaultInstance, extensionRegistry); break; }
          case 714: { lotterySettings_ = input.ReadMessageArray<global::Sh.Settings.Lottery>(tag, global::Sh.Settings.Lottery.DefaultInstance, extensionRegistry); break; }
          case 722: { pushNotificationSettings_ = input.ReadMessage(global::Sh.Settings.PushNotificationSettings.DefaultInstance, extensionRegistry); break; }
          case 730: { clanGifts_ = input.ReadMessageArray<global::Sh.Settings.ClanGift>(tag, global::Sh.Settings.ClanGift.DefaultInstance, extensionRegistry); break; }
          case 738: { festivalTravelZones_ = input.ReadMessageArray<global::Sh.Settings.FestivalTravelZone>(tag, global::Sh.Settings.FestivalTravelZone.DefaultInstance, extensionRegistry); break; }
          // Tag 746 stores ShopGood elements in festivalGoods_; the same element type arriving
          // under tag 682 goes to merchantGoods_ instead.
          case 746: { festivalGoods_ = input.ReadMessageArray<global::Sh.Settings.ShopGood>(tag, global::Sh.Settings.ShopGood.DefaultInstance, extensionRegistry); break; }
          case 754: { achievements_ = input.ReadMessageArray<global::Sh.Settings.Achievement>(tag, global::Sh.Settings.Achievement.DefaultInstance, extensionRegistry); break; }
          case 762: { fakeSocialCharacters_ = input.ReadMessageArray<global::Sh.Settings.FakeSocialCharacter>(tag, global::Sh.Settings.FakeSocialCharacter.DefaultInstance, extensionRegistry); break; }
          case 770: { fakeWallposts_ = input.ReadMessageArray<global::Sh.Settings.FakeWallpost>(tag, global::Sh.Settings.FakeWallpost.DefaultInstance, extensionRegistry); break; }
          case 778: { festivalShops_ = input.ReadMessageArray<global::Sh.Settings.FestivalShop>(tag, global::Sh.Settings.FestivalShop.DefaultInstance, extensionRegistry); break; }
          case 786: { friendsGifts_ = input.ReadMessage(global::Sh.Settings.FriendsGifts.DefaultInstance, extensionRegistry); break; }
          case 794: { pushNotifications_ = input.ReadMessageArray<global::Sh.Settings.PushNotification>(tag, global::Sh.Settings.PushNotification.DefaultInstance, extensionRegistry); break; }
          // The highest case, field 100. Any larger field number arrives at default and goes to
          // ParseUnknownField.
          case 802: { randomEvents_ = input.ReadMessage(global::Sh.Settings.RandomEvents.DefaultInstance, extensionRegistry); break; }
        }
      }
      // Each list field whose tag never appeared is still null at this point and gets the cached
      // collection. For example, a stream holding only tag 50 leaves portal_ set, the other 36
      // single sections null, and all 63 lists filled in by these checks.
      if (defaultEquipments_ == null) {
        defaultEquipments_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Equipment>();
      }
      if (equipments_ == null) {
        equipments_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Equipment>();
      }
      if (spells_ == null) {
        spells_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Spell>();
      }
      if (portalSpells_ == null) {
        portalSpells_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.PortalSpell>();
      }
      if (crusadeSpells_ == null) {
        crusadeSpells_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.CrusadeSpell>();
      }
      if (throneRoom_ == null) {
        throneRoom_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ThroneRoomArticle>();
      }
      if (abilities_ == null) {
        abilities_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Ability>();
      }
      if (equipmentTiers_ == null) {
        equipmentTiers_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.EquipmentTier>();
      }
      if (equipmentViews_ == null) {
        equipmentViews_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.EquipmentView>();
      }
      if (unitStats_ == null) {
        unitStats_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.UnitStatDescription>();
      }
      if (locales_ == null) {
        locales_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Locale>();
      }
      if (customShopGoods_ == null) {
        customShopGoods_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ShopGoodView>();
      }
      if (animals_ == null) {
        animals_ = pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.Animal>();
      }
      if (autoClickers_ == null) {
        autoClickers_ = pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.AutoClicker>();
      }
      if (mobSettings_ == null) {
        mobSettings_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.MobSettings>();
      }
      if (summonSettings_ == null) {
        summonSettings_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.MobSettings>();
      }
      if (gemstoneSlotGenerationRules_ == null) {
        gemstoneSlotGenerationRules_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.GemstoneSlotGenerationRule>();
      }
      if (battleNavigation_ == null) {
        battleNavigation_ = pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.BattleNavigation>();
      }
      if (quests_ == null) {
        quests_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Quest>();
      }
      if (questsChapter_ == null) {
        questsChapter_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Chapter>();
      }
      if (commanderPathSettings_ == null) {
        commanderPathSettings_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.CommanderPathSettings>();
      }
      if (votingsSettings_ == null) {
        votingsSettings_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Voting>();
      }
      if (advertising_ == null) {
        advertising_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.AdvertisingSettings>();
      }
      if (collectionCards_ == null) {
        collectionCards_ = pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.CollectionCard>();
      }
      if (collectionSets_ == null) {
        collectionSets_ = pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.CollectionSet>();
      }
      if (collectionsDropSettings_ == null) {
        collectionsDropSettings_ = pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.CollectionsDropSettings>();
      }
      if (collectionsSmartDrop_ == null) {
        collectionsSmartDrop_ = pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.CollectionsSmartDropGroup>();
      }
      if (collectorPasses_ == null) {
        collectorPasses_ = pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.CollectorPassSettings>();
      }
      if (rewardPacks_ == null) {
        rewardPacks_ = pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.ReusableRewardPack>();
      }
      if (obstacles_ == null) {
        obstacles_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Obstacle>();
      }
      if (rooms_ == null) {
        rooms_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Room>();
      }
      if (diamonds_ == null) {
        diamonds_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Diamond>();
      }
      if (chests_ == null) {
        chests_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Chest>();
      }
      if (resources_ == null) {
        resources_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ResourceDescription>();
      }
      if (damageType_ == null) {
        damageType_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.DamageTypeDescription>();
      }
      if (rarity_ == null) {
        rarity_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.RarityDescription>();
      }
      if (weaponAnimationData_ == null) {
        weaponAnimationData_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.WeaponAnimationData>();
      }
      if (summonedMobs_ == null) {
        summonedMobs_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.SummonedMobSettings>();
      }
      if (travelMap_ == null) {
        travelMap_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TravelZone>();
      }
      if (wishes_ == null) {
        wishes_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Wish>();
      }
      if (levels_ == null) {
        levels_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Level>();
      }
      if (tutorials_ == null) {
        tutorials_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Tutorial>();
      }
      if (tutorialAssistants_ == null) {
        tutorialAssistants_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TutorialAssistant>();
      }
      if (equipmentSlotSettings_ == null) {
        equipmentSlotSettings_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.EquipmentSlotSettings>();
      }
      if (tutorialBattles_ == null) {
        tutorialBattles_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TutorialBattle>();
      }
      if (invasions_ == null) {
        invasions_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Invasion>();
      }
      if (disenchantSettings_ == null) {
        disenchantSettings_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.EquipmentDisenchant>();
      }
      if (craftPieces_ == null) {
        craftPieces_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.CraftPiece>();
      }
      if (craftRules_ == null) {
        craftRules_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.CraftRules>();
      }
      if (battleClasses_ == null) {
        battleClasses_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.BattleClass>();
      }
      if (premiumAccount_ == null) {
        premiumAccount_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.PremiumAccount>();
      }
      if (merchantGoods_ == null) {
        merchantGoods_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ShopGood>();
      }
      if (trainingAdsSettings_ == null) {
        trainingAdsSettings_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TrainingAdsSettings>();
      }
      if (festivalSettings_ == null) {
        festivalSettings_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Festival>();
      }
      if (lotterySettings_ == null) {
        lotterySettings_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Lottery>();
      }
      if (clanGifts_ == null) {
        clanGifts_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ClanGift>();
      }
      if (festivalTravelZones_ == null) {
        festivalTravelZones_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FestivalTravelZone>();
      }
      if (festivalGoods_ == null) {
        festivalGoods_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ShopGood>();
      }
      if (achievements_ == null) {
        achievements_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Achievement>();
      }
      if (fakeSocialCharacters_ == null) {
        fakeSocialCharacters_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FakeSocialCharacter>();
      }
      if (fakeWallposts_ == null) {
        fakeWallposts_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FakeWallpost>();
      }
      if (festivalShops_ == null) {
        festivalShops_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FestivalShop>();
      }
      if (pushNotifications_ == null) {
        // The last fill-in. Once the loop has ended normally, every list field holds a collection,
        // which the NullOrEmpty properties and WriteTo rely on.
        pushNotifications_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.PushNotification>();
      }
    }

    /// <summary>
    /// Lets code that holds only an instance, such as DefaultInstance, build a new Settings from a
    /// stream. It simply calls the parsing constructor with the same arguments.
    /// </summary>
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new Settings(input, extensionRegistry);
    }

    /// <summary>
    /// Returns the shared instance with no sections set, the same object on every call.
    /// </summary>
    public static Settings DefaultInstance { get { return defaultInstance; } }
    /// <summary>
    /// Returns the same shared object as DefaultInstance, reached through the base class's typed
    /// property.
    /// </summary>
    public override Settings DefaultInstanceForType { get { return DefaultInstance; } }

    /// <summary>
    /// Reads Count directly, so it depends on the list having been filled from the cache rather
    /// than left null. An empty list that was supplied and one that was never set both give true
    /// here.
    /// </summary>
    public bool DefaultEquipmentsNullOrEmpty { get { return defaultEquipments_.Count == 0; } }
    /// <summary>
    /// Returns the stored wrapper itself, the same object on each call. Callers cannot change it
    /// through this property, but a list that was wrapped by the public constructor can still be
    /// changed through the caller's own reference.
    /// </summary>
    public sco::ReadOnlyCollection<global::Sh.Settings.Equipment> DefaultEquipmentsList { get { return defaultEquipments_; } }
    public bool EquipmentsNullOrEmpty { get { return equipments_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.Equipment> EquipmentsList { get { return equipments_; } }
    public bool SpellsNullOrEmpty { get { return spells_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.Spell> SpellsList { get { return spells_; } }
    public bool PortalSpellsNullOrEmpty { get { return portalSpells_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.PortalSpell> PortalSpellsList { get { return portalSpells_; } }
    public bool CrusadeSpellsNullOrEmpty { get { return crusadeSpells_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.CrusadeSpell> CrusadeSpellsList { get { return crusadeSpells_; } }
    /// <summary>
    /// Presence is nothing more than a non-null reference, so a section set to an empty message
    /// still counts as present.
    /// </summary>
    public bool HasPortal { get { return portal_ != null; } }
    /// <summary>
    /// Returns null when the section is absent, not Portal.DefaultInstance, so callers must check
    /// HasPortal before reading members of the result.
    /// </summary>
    public global::Sh.Settings.Portal Portal { get { return portal_; } }
    public bool ThroneRoomNullOrEmpty { get { return throneRoom_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.ThroneRoomArticle> ThroneRoomList { get { return throneRoom_; } }
    public bool HasLocationBounds { get { return locationBounds_ != null; } }
    public global::Sh.Settings.LocationBounds LocationBounds { get { return locationBounds_; } }
    public bool HasBattleSettings { get { return battleSettings_ != null; } }
    public global::Sh.Settings.BattleSettings BattleSettings { get { return battleSettings_; } }
    public bool HasDefences { get { return defences_ != null; } }
    public global::Sh.Settings.DefencesSettings Defences { get { return defences_; } }
    public bool AbilitiesNullOrEmpty { get { return abilities_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.Ability> AbilitiesList { get { return abilities_; } }
    public bool EquipmentTiersNullOrEmpty { get { return equipmentTiers_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.EquipmentTier> EquipmentTiersList { get { return equipmentTiers_; } }
    public bool EquipmentViewsNullOrEmpty { get { return equipmentViews_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.EquipmentView> EquipmentViewsList { get { return equipmentViews_; } }
    public bool UnitStatsNullOrEmpty { get { return unitStats_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.UnitStatDescription> UnitStatsList { get { return unitStats_; } }
    public bool HasHiddenStatsSettings { get { return hiddenStatsSettings_ != null; } }
    public global::Sh.Settings.HiddenStatsSettings HiddenStatsSettings { get { return hiddenStatsSettings_; } }
    public bool HasFighterToHealthRelation { get { return fighterToHealthRelation_ != null; } }
    public global::Sh.Settings.FighterToHealthRelation FighterToHealthRelation { get { return fighterToHealthRelation_; } }
    public bool HasClanSettings { get { return clanSettings_ != null; } }
    public global::Welrevel.Settings.GlobalClanSettings ClanSettings { get { return clanSettings_; } }
    public bool HasClanEmblemsAndColors { get { return clanEmblemsAndColors_ != null; } }
    public global::Welrevel.Settings.ClanEmblemsAndColors ClanEmblemsAndColors { get { return clanEmblemsAndColors_; } }
    public bool HasClanWars { get { return clanWars_ != null; } }
    public global::Welrevel.Settings.ClanWarsSettings ClanWars { get { return clanWars_; } }
    /// <summary>
    /// As with every list accessor pair, LocalesNullOrEmpty is true exactly when LocalesList has no
    /// elements.
    /// </summary>
    public bool LocalesNullOrEmpty { get { return locales_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.Locale> LocalesList { get { return locales_; } }
    public bool HasOffers { get { return offers_ != null; } }
    public global::Sh.Settings.OffersSettings Offers { get { return offers_; } }
    public bool HasShop { get { return shop_ != null; } }
    public global::Sh.Settings.Shop Shop { get { return shop_; } }
    public bool CustomShopGoodsNullOrEmpty { get { return customShopGoods_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.ShopGoodView> CustomShopGoodsList { get { return customShopGoods_; } }
    public bool AnimalsNullOrEmpty { get { return animals_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Welrevel.Settings.Animal> AnimalsList { get { return animals_; } }
    public bool AutoClickersNullOrEmpty { get { return autoClickers_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Welrevel.Settings.AutoClicker> AutoClickersList { get { return autoClickers_; } }
    public bool MobSettingsNullOrEmpty { get { return mobSettings_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.MobSettings> MobSettingsList { get { return mobSettings_; } }
    public bool SummonSettingsNullOrEmpty { get { return summonSettings_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.MobSettings> SummonSettingsList { get { return summonSettings_; } }
    public bool HasTrophySettings { get { return trophySettings_ != null; } }
    public global::Sh.Settings.TrophySettings TrophySettings { get { return trophySettings_; } }
    public bool HasTourneySettings { get { return tourneySettings_ != null; } }
    public global::Sh.Settings.TourneySettings TourneySettings { get { return tourneySettings_; } }
    public bool HasProfileSettings { get { return profileSettings_ != null; } }
    public global::Sh.Settings.ProfileSettings ProfileSettings { get { return profileSettings_; } }
    public bool HasRefundSettings { get { return refundSettings_ != null; } }
    public global::Sh.Settings.RefundSettings RefundSettings { get { return refundSettings_; } }
    public bool HasGemstoneSettings { get { return gemstoneSettings_ != null; } }
    public global::Sh.Settings.GemstoneSettings GemstoneSettings { get { return gemstoneSettings_; } }
    /// <summary>
    /// The rule list and GemstoneSettings above are independent fields: one can be present without
    /// the other.
    /// </summary>
    public bool GemstoneSlotGenerationRulesNullOrEmpty { get { return gemstoneSlotGenerationRules_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.GemstoneSlotGenerationRule> GemstoneSlotGenerationRulesList { get { return gemstoneSlotGenerationRules_; } }
    public bool HasCrusadeSettings { get { return crusadeSettings_ != null; } }
    public global::Sh.Settings.CrusadeSettings CrusadeSettings { get { return crusadeSettings_; } }
    public bool HasCrusadeBattleShop { get { return crusadeBattleShop_ != null; } }
    public global::Sh.Settings.CrusadeBattleShopSettings CrusadeBattleShop { get { return crusadeBattleShop_; } }
    public bool HasCaptcha { get { return captcha_ != null; } }
    public global::Welrevel.Settings.CaptchaSettings Captcha { get { return captcha_; } }
    public bool BattleNavigationNullOrEmpty { get { return battleNavigation_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Welrevel.Settings.BattleNavigation> BattleNavigationList { get { return battleNavigation_; } }
    public bool HasCustomizeCastleSettings { get { return customizeCastleSettings_ != null; } }
    public global::Sh.Settings.CustomizeCastleSettings CustomizeCastleSettings { get { return customizeCastleSettings_; } }
    public bool QuestsNullOrEmpty { get { return quests_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.Quest> QuestsList { get { return quests_; } }
    public bool QuestsChapterNullOrEmpty { get { return questsChapter_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.Chapter> QuestsChapterList { get { return questsChapter_; } }
    public bool HasQuestsDaily { get { return questsDaily_ != null; } }
    public global::Welrevel.Settings.DailyQuests QuestsDaily { get { return questsDaily_; } }
    public bool HasLossRecoverySettings { get { return lossRecoverySettings_ != null; } }
    public global::Sh.Settings.LossRecoverySettings LossRecoverySettings { get { return lossRecoverySettings_; } }
    public bool CommanderPathSettingsNullOrEmpty { get { return commanderPathSettings_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.CommanderPathSettings> CommanderPathSettingsList { get { return commanderPathSettings_; } }
    public bool HasPresentsSettings { get { return presentsSettings_ != null; } }
    public global::Sh.Settings.PresentSettings PresentsSettings { get { return presentsSettings_; } }
    public bool VotingsSettingsNullOrEmpty { get { return votingsSettings_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.Voting> VotingsSettingsList { get { return votingsSettings_; } }
    public bool AdvertisingNullOrEmpty { get { return advertising_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.AdvertisingSettings> AdvertisingList { get { return advertising_; } }
    public bool HasRuneSettings { get { return runeSettings_ != null; } }
    public global::Sh.Settings.RuneSettings RuneSettings { get { return runeSettings_; } }
    public bool CollectionCardsNullOrEmpty { get { return collectionCards_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Welrevel.Settings.CollectionCard> CollectionCardsList { get { return collectionCards_; } }
    public bool CollectionSetsNullOrEmpty { get { return collectionSets_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Welrevel.Settings.CollectionSet> CollectionSetsList { get { return collectionSets_; } }
    public bool CollectionsDropSettingsNullOrEmpty { get { return collectionsDropSettings_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Welrevel.Settings.CollectionsDropSettings> CollectionsDropSettingsList { get { return collectionsDropSettings_; } }
    public bool CollectionsSmartDropNullOrEmpty { get { return collectionsSmartDrop_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Welrevel.Settings.CollectionsSmartDropGroup> CollectionsSmartDropList { get { return collectionsSmartDrop_; } }
    /// <summary>
    /// Collector passes, like the other Welrevel.Settings lists, follow the same Count-based
    /// emptiness rule.
    /// </summary>
    public bool CollectorPassesNullOrEmpty { get { return collectorPasses_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Welrevel.Settings.CollectorPassSettings> CollectorPassesList { get { return collectorPasses_; } }
    public bool RewardPacksNullOrEmpty { get { return rewardPacks_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Welrevel.Settings.ReusableRewardPack> RewardPacksList { get { return rewardPacks_; } }
    public bool ObstaclesNullOrEmpty { get { return obstacles_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.Obstacle> ObstaclesList { get { return obstacles_; } }
    public bool RoomsNullOrEmpty { get { return rooms_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.Room> RoomsList { get { return rooms_; } }
    public bool DiamondsNullOrEmpty { get { return diamonds_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.Diamond> DiamondsList { get { return diamonds_; } }
    public bool ChestsNullOrEmpty { get { return chests_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.Chest> ChestsList { get { return chests_; } }
    public bool HasGlobalSettings { get { return globalSettings_ != null; } }
    public global::Sh.Settings.GlobalSettings GlobalSettings { get { return globalSettings_; } }
    public bool HasSeasonEvents { get { return seasonEvents_ != null; } }
    public global::Sh.Settings.SeasonEvents SeasonEvents { get { return seasonEvents_; } }
    public bool ResourcesNullOrEmpty { get { return resources_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.ResourceDescription> ResourcesList { get { return resources_; } }
    public bool HasUnit { get { return unit_ != null; } }
    public global::Sh.Settings.UnitsSettings Unit { get { return unit_; } }
    public bool DamageTypeNullOrEmpty { get { return damageType_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.DamageTypeDescription> DamageTypeList { get { return damageType_; } }
    public bool RarityNullOrEmpty { get { return rarity_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.RarityDescription> RarityList { get { return rarity_; } }
    public bool WeaponAnimationDataNullOrEmpty { get { return weaponAnimationData_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.WeaponAnimationData> WeaponAnimationDataList { get { return weaponAnimationData_; } }
    public bool HasHappiness { get { return happiness_ != null; } }
    public global::Sh.Settings.Happiness Happiness { get { return happiness_; } }
    public bool SummonedMobsNullOrEmpty { get { return summonedMobs_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.SummonedMobSettings> SummonedMobsList { get { return summonedMobs_; } }
    public bool TravelMapNullOrEmpty { get { return travelMap_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.TravelZone> TravelMapList { get { return travelMap_; } }
    public bool HasPvpSettings { get { return pvpSettings_ != null; } }
    public global::Sh.Settings.PvpSettings PvpSettings { get { return pvpSettings_; } }
    public bool WishesNullOrEmpty { get { return wishes_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.Wish> WishesList { get { return wishes_; } }
    public bool LevelsNullOrEmpty { get { return levels_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.Level> LevelsList { get { return levels_; } }
    public bool TutorialsNullOrEmpty { get { return tutorials_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.Tutorial> TutorialsList { get { return tutorials_; } }
    public bool TutorialAssistantsNullOrEmpty { get { return tutorialAssistants_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.TutorialAssistant> TutorialAssistantsList { get { return tutorialAssistants_; } }
    public bool EquipmentSlotSettingsNullOrEmpty { get { return equipmentSlotSettings_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.EquipmentSlotSettings> EquipmentSlotSettingsList { get { return equipmentSlotSettings_; } }
    public bool HasConvertPrices { get { return convertPrices_ != null; } }
    public global::Sh.Settings.ConvertPrices ConvertPrices { get { return convertPrices_; } }
    public bool TutorialBattlesNullOrEmpty { get { return tutorialBattles_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.TutorialBattle> TutorialBattlesList { get { return tutorialBattles_; } }
    public bool InvasionsNullOrEmpty { get { return invasions_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.Invasion> InvasionsList { get { return invasions_; } }
    public bool DisenchantSettingsNullOrEmpty { get { return disenchantSettings_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.EquipmentDisenchant> DisenchantSettingsList { get { return disenchantSettings_; } }
    public bool CraftPiecesNullOrEmpty { get { return craftPieces_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.CraftPiece> CraftPiecesList { get { return craftPieces_; } }
    public bool CraftRulesNullOrEmpty { get { return craftRules_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.CraftRules> CraftRulesList { get { return craftRules_; } }
    public bool HasBreedingSettings { get { return breedingSettings_ != null; } }
    public global::Sh.Settings.BreedingSettings BreedingSettings { get { return breedingSettings_; } }
    public bool BattleClassesNullOrEmpty { get { return battleClasses_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.BattleClass> BattleClassesList { get { return battleClasses_; } }
    public bool HasAdminMessageSettings { get { return adminMessageSettings_ != null; } }
    public global::Sh.Settings.AdminMessageSettings AdminMessageSettings { get { return adminMessageSettings_; } }
    /// <summary>
    /// The NullOrEmpty check reads Count directly even though the name mentions null, because the
    /// constructors do not leave this list null.
    /// </summary>
    public bool PremiumAccountNullOrEmpty { get { return premiumAccount_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.PremiumAccount> PremiumAccountList { get { return premiumAccount_; } }
    public bool HasSoundsSettings { get { return soundsSettings_ != null; } }
    public global::Sh.Settings.SoundsSettings SoundsSettings { get { return soundsSettings_; } }
    public bool MerchantGoodsNullOrEmpty { get { return merchantGoods_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.ShopGood> MerchantGoodsList { get { return merchantGoods_; } }
    public bool HasPlayerBack { get { return playerBack_ != null; } }
    public global::Sh.Settings.PlayerBack PlayerBack { get { return playerBack_; } }
    public bool TrainingAdsSettingsNullOrEmpty { get { return trainingAdsSettings_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.TrainingAdsSettings> TrainingAdsSettingsList { get { return trainingAdsSettings_; } }
    public bool FestivalSettingsNullOrEmpty { get { return festivalSettings_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.Festival> FestivalSettingsList { get { return festivalSettings_; } }
    public bool LotterySettingsNullOrEmpty { get { return lotterySettings_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.Lottery> LotterySettingsList { get { return lotterySettings_; } }
    public bool HasPushNotificationSettings { get { return pushNotificationSettings_ != null; } }
    public global::Sh.Settings.PushNotificationSettings PushNotificationSettings { get { return pushNotificationSettings_; } }
    public bool ClanGiftsNullOrEmpty { get { return clanGifts_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.ClanGift> ClanGiftsList { get { return clanGifts_; } }
    public bool FestivalTravelZonesNullOrEmpty { get { return festivalTravelZones_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.FestivalTravelZone> FestivalTravelZonesList { get { return festivalTravelZones_; } }
    public bool FestivalGoodsNullOrEmpty { get { return festivalGoods_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.ShopGood> FestivalGoodsList { get { return festivalGoods_; } }
    public bool AchievementsNullOrEmpty { get { return achievements_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.Achievement> AchievementsList { get { return achievements_; } }
    public bool FakeSocialCharactersNullOrEmpty { get { return fakeSocialCharacters_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.FakeSocialCharacter> FakeSocialCharactersList { get { return fakeSocialCharacters_; } }
    public bool FakeWallpostsNullOrEmpty { get { return fakeWallposts_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.FakeWallpost> FakeWallpostsList { get { return fakeWallposts_; } }
    public bool FestivalShopsNullOrEmpty { get { return festivalShops_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.FestivalShop> FestivalShopsList { get { return festivalShops_; } }
    public bool HasFriendsGifts { get { return friendsGifts_ != null; } }
    public global::Sh.Settings.FriendsGifts FriendsGifts { get { return friendsGifts_; } }
    /// <summary>
    /// The last list accessor pair; PushNotificationsList is separate from the single
    /// PushNotificationSettings section above.
    /// </summary>
    public bool PushNotificationsNullOrEmpty { get { return pushNotifications_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.PushNotification> PushNotificationsList { get { return pushNotifications_; } }
    /// <summary>
    /// The last presence check; it is true only when a RandomEvents message was passed in or read
    /// from tag 802.
    /// </summary>
    public bool HasRandomEvents { get { return randomEvents_ != null; } }
    public global::Sh.Settings.RandomEvents RandomEvents { get { return randomEvents_; } }

    /// <summary>
    /// Writes the fields in ascending number order, skipping empty lists and null sections. A
    /// message built with no arguments therefore writes nothing at all. The numbers used here must
    /// match the switch cases (tag = number × 8 + 2) and the numbers in CalcSerializedSize.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // A list is written only when it has entries, under its own field number; CalcSerializedSize
      // counts one tagged entry per element for the same number.
      if (defaultEquipments_.Count > 0) { output.WriteMessageArray(1, defaultEquipments_); }
      if (equipments_.Count > 0) { output.WriteMessageArray(2, equipments_); }
      if (spells_.Count > 0) { output.WriteMessageArray(3, spells_); }
      if (portalSpells_.Count > 0) { output.WriteMessageArray(4, portalSpells_); }
      if (crusadeSpells_.Count > 0) { output.WriteMessageArray(5, crusadeSpells_); }
      // A null section is skipped entirely, so an absent section and an omitted one look the same
      // on the wire, while a present but empty section is still written.
      if (portal_ != null) { output.WriteMessage(6, portal_); }
      if (throneRoom_.Count > 0) { output.WriteMessageArray(7, throneRoom_); }
      if (locationBounds_ != null) { output.WriteMessage(8, locationBounds_); }
      if (battleSettings_ != null) { output.WriteMessage(9, battleSettings_); }
      if (defences_ != null) { output.WriteMessage(10, defences_); }
      if (abilities_.Count > 0) { output.WriteMessageArray(11, abilities_); }
      if (equipmentTiers_.Count > 0) { output.WriteMessageArray(12, equipmentTiers_); }
      if (equipmentViews_.Count > 0) { output.WriteMessageArray(13, equipmentViews_); }
      if (unitStats_.Count > 0) { output.WriteMessageArray(14, unitStats_); }
      if (hiddenStatsSettings_ != null) { output.WriteMessage(15, hiddenStatsSettings_); }
      if (fighterToHealthRelation_ != null) { output.WriteMessage(16, fighterToHealthRelation_); }
      if (clanSettings_ != null) { output.WriteMessage(17, clanSettings_); }
      if (clanEmblemsAndColors_ != null) { output.WriteMessage(18, clanEmblemsAndColors_); }
      if (clanWars_ != null) { output.WriteMessage(19, clanWars_); }
      if (locales_.Count > 0) { output.WriteMessageArray(20, locales_); }
      if (offers_ != null) { output.WriteMessage(21, offers_); }
      if (shop_ != null) { output.WriteMessage(22, shop_); }
      if (customShopGoods_.Count > 0) { output.WriteMessageArray(23, customShopGoods_); }
      if (animals_.Count > 0) { output.WriteMessageArray(24, animals_); }
      if (autoClickers_.Count > 0) { output.WriteMessageArray(25, autoClickers_); }
      if (mobSettings_.Count > 0) { output.WriteMessageArray(26, mobSettings_); }
      // summonSettings_ goes out under 27 and mobSettings_ under 26; these numbers must agree with
      // cases 218 and 210 in the parsing switch.
      if (summonSettings_.Count > 0) { output.WriteMessageArray(27, summonSettings_); }
      if (trophySettings_ != null) { output.WriteMessage(28, trophySettings_); }
      if (tourneySettings_ != null) { output.WriteMessage(29, tourneySettings_); }
      if (profileSettings_ != null) { output.WriteMessage(30, profileSettings_); }
      if (refundSettings_ != null) { output.WriteMessage(31, refundSettings_); }
      if (gemstoneSettings_ != null) { output.WriteMessage(32, gemstoneSettings_); }
      if (gemstoneSlotGenerationRules_.Count > 0) { output.WriteMessageArray(33, gemstoneSlotGenerationRules_); }
      if (crusadeSettings_ != null) { output.WriteMessage(34, crusadeSettings_); }
      if (crusadeBattleShop_ != null) { output.WriteMessage(35, crusadeBattleShop_); }
      if (captcha_ != null) { output.WriteMessage(36, captcha_); }
      if (battleNavigation_.Count > 0) { output.WriteMessageArray(37, battleNavigation_); }
      if (customizeCastleSettings_ != null) { output.WriteMessage(38, customizeCastleSettings_); }
      if (quests_.Count > 0) { output.WriteMessageArray(39, quests_); }
      if (questsChapter_.Count > 0) { output.WriteMessageArray(40, questsChapter_); }
      if (questsDaily_ != null) { output.WriteMessage(41, questsDaily_); }
      if (lossRecoverySettings_ != null) { output.WriteMessage(42, lossRecoverySettings_); }
      if (commanderPathSettings_.Count > 0) { output.WriteMessageArray(43, commanderPathSettings_); }
      if (presentsSettings_ != null) { output.WriteMessage(44, presentsSettings_); }
      if (votingsSettings_.Count > 0) { output.WriteMessageArray(45, votingsSettings_); }
      if (advertising_.Count > 0) { output.WriteMessageArray(46, advertising_); }
      if (runeSettings_ != null) { output.WriteMessage(47, runeSettings_); }
      if (collectionCards_.Count > 0) { output.WriteMessageArray(48, collectionCards_); }
      if (collectionSets_.Count > 0) { output.WriteMessageArray(49, collectionSets_); }
      if (collectionsDropSettings_.Count > 0) { output.WriteMessageArray(50, collectionsDropSettings_); }
      if (collectionsSmartDrop_.Count > 0) { output.WriteMessageArray(51, collectionsSmartDrop_); }
      if (collectorPasses_.Count > 0) { output.WriteMessageArray(52, collectorPasses_); }
      if (rewardPacks_.Count > 0) { output.WriteMessageArray(53, rewardPacks_); }
      if (obstacles_.Count > 0) { output.WriteMessageArray(54, obstacles_); }
      if (rooms_.Count > 0) { output.WriteMessageArray(55, rooms_); }
      if (diamonds_.Count > 0) { output.WriteMessageArray(56, diamonds_); }
      if (chests_.Count > 0) { output.WriteMessageArray(57, chests_); }
      if (globalSettings_ != null) { output.WriteMessage(58, globalSettings_); }
      if (seasonEvents_ != null) { output.WriteMessage(59, seasonEvents_); }
      if (resources_.Count > 0) { output.WriteMessageArray(60, resources_); }
      if (unit_ != null) { output.WriteMessage(61, unit_); }
      if (damageType_.Count > 0) { output.WriteMessageArray(62, damageType_); }
      if (rarity_.Count > 0) { output.WriteMessageArray(63, rarity_); }
      if (weaponAnimationData_.Count > 0) { output.WriteMessageArray(64, weaponAnimationData_); }
      if (happiness_ != null) { output.WriteMessage(65, happiness_); }
      if (summonedMobs_.Count > 0) { output.WriteMessageArray(66, summonedMobs_); }
      if (travelMap_.Count > 0) { output.WriteMessageArray(67, travelMap_); }
      if (pvpSettings_ != null) { output.WriteMessage(68, pvpSettings_); }
      if (wishes_.Count > 0) { output.WriteMessageArray(69, wishes_); }
      if (levels_.Count > 0) { output.WriteMessageArray(70, levels_); }
      if (tutorials_.Count > 0) { output.WriteMessageArray(71, tutorials_); }
      if (tutorialAssistants_.Count > 0) { output.WriteMessageArray(72, tutorialAssistants_); }
      if (equipmentSlotSettings_.Count > 0) { output.WriteMessageArray(73, equipmentSlotSettings_); }
      if (convertPrices_ != null) { output.WriteMessage(74, convertPrices_); }
      if (tutorialBattles_.Count > 0) { output.WriteMessageArray(75, tutorialBattles_); }
      if (invasions_.Count > 0) { output.WriteMessageArray(76, invasions_); }
      if (disenchantSettings_.Count > 0) { output.WriteMessageArray(77, disenchantSettings_); }
      if (craftPieces_.Count > 0) { output.WriteMessageArray(78, craftPieces_); }
      if (craftRules_.Count > 0) { output.WriteMessageArray(79, craftRules_); }
      if (breedingSettings_ != null) { output.WriteMessage(80, breedingSettings_); }
      if (battleClasses_.Count > 0) { output.WriteMessageArray(81, battleClasses_); }
      if (adminMessageSettings_ != null) { output.WriteMessage(82, adminMessageSettings_); }
      if (premiumAccount_.Count > 0) { output.WriteMessageArray(83, premiumAccount_); }
      if (soundsSettings_ != null) { output.WriteMessage(84, soundsSettings_); }
      if (merchantGoods_.Count > 0) { output.WriteMessageArray(85, merchantGoods_); }
      if (playerBack_ != null) { output.WriteMessage(86, playerBack_); }
      if (trainingAdsSettings_.Count > 0) { output.WriteMessageArray(87, trainingAdsSettings_); }
      if (festivalSettings_.Count > 0) { output.WriteMessageArray(88, festivalSettings_); }
      if (lotterySettings_.Count > 0) { output.WriteMessageArray(89, lotterySettings_); }
      if (pushNotificationSettings_ != null) { output.WriteMessage(90, pushNotificationSettings_); }
      if (clanGifts_.Count > 0) { output.WriteMessageArray(91, clanGifts_); }
      if (festivalTravelZones_.Count > 0) { output.WriteMessageArray(92, festivalTravelZones_); }
      if (festivalGoods_.Count > 0) { output.WriteMessageArray(93, festivalGoods_); }
      if (achievements_.Count > 0) { output.WriteMessageArray(94, achievements_); }
      if (fakeSocialCharacters_.Count > 0) { output.WriteMessageArray(95, fakeSocialCharacters_); }
      if (fakeWallposts_.Count > 0) { output.WriteMessageArray(96, fakeWallposts_); }
      if (festivalShops_.Count > 0) { output.WriteMessageArray(97, festivalShops_); }
      if (friendsGifts_ != null) { output.WriteMessage(98, friendsGifts_); }
      if (pushNotifications_.Count > 0) { output.WriteMessageArray(99, pushNotifications_); }
      // The last field written; nothing follows field 100, so a Settings message serializes as a
      // sequence of length-delimited entries.
      if (randomEvents_ != null) { output.WriteMessage(100, randomEvents_); }
    }

    /// <summary>
    /// The size is recomputed on every read and never cached, so each access walks every list and
    /// every nested section again.
    /// </summary>
    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Adds up the encoded size of each present field with ComputeMessageSize, which under protocol
    /// buffer encoding counts the tag bytes, the length prefix and the nested message body. It must
    /// agree with WriteTo field for field, including skipping empty lists and null sections.
    /// </summary>
    private int CalcSerializedSize() {
      // Starts at zero, so a message with no fields set has a size of 0, matching the nothing that
      // WriteTo emits.
      int size = 0;
      // Each element counts separately with its own tag. For example, one Equipment whose body is
      // 5 bytes costs 1 byte of tag 10, 1 byte of length and 5 of body, 7 in all; two such
      // elements cost 14.
      foreach (global::Sh.Settings.Equipment element in defaultEquipments_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      foreach (global::Sh.Settings.Equipment element in equipments_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
      foreach (global::Sh.Settings.Spell element in spells_) { size += pb::CodedOutputStream.ComputeMessageSize(3, element); }
      foreach (global::Sh.Settings.PortalSpell element in portalSpells_) { size += pb::CodedOutputStream.ComputeMessageSize(4, element); }
      foreach (global::Sh.Settings.CrusadeSpell element in crusadeSpells_) { size += pb::CodedOutputStream.ComputeMessageSize(5, element); }
      // A null section adds nothing, the same test WriteTo applies before writing field 6.
      if (portal_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(6, portal_); }
      foreach (global::Sh.Settings.ThroneRoomArticle element in throneRoom_) { size += pb::CodedOutputStream.ComputeMessageSize(7, element); }
      if (locationBounds_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(8, locationBounds_); }
      if (battleSettings_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(9, battleSettings_); }
      if (defences_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(10, defences_); }
      foreach (global::Sh.Settings.Ability element in abilities_) { size += pb::CodedOutputStream.ComputeMessageSize(11, element); }
      foreach (global::Sh.Settings.EquipmentTier element in equipmentTiers_) { size += pb::CodedOutputStream.ComputeMessageSize(12, element); }
      foreach (global::Sh.Settings.EquipmentView element in equipmentViews_) { size += pb::CodedOutputStream.ComputeMessageSize(13, element); }
      foreach (global::Sh.Settings.UnitStatDescription element in unitStats_) { size += pb::CodedOutputStream.ComputeMessageSize(14, element); }
      if (hiddenStatsSettings_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(15, hiddenStatsSettings_); }
      if (fighterToHealthRelation_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(16, fighterToHealthRelation_); }
      if (clanSettings_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(17, clanSettings_); }
      if (clanEmblemsAndColors_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(18, clanEmblemsAndColors_); }
      if (clanWars_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(19, clanWars_); }
      foreach (global::Sh.Settings.Locale element in locales_) { size += pb::CodedOutputStream.ComputeMessageSize(20, element); }
      if (offers_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(21, offers_); }
      if (shop_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(22, shop_); }
      foreach (global::Sh.Settings.ShopGoodView element in customShopGoods_) { size += pb::CodedOutputStream.ComputeMessageSize(23, element); }
      // Field 24 uses the two-byte tag 194, so an Animal with a 5-byte body costs 2 + 1 + 5 = 8
      // bytes, one more than the same element under field 1.
      foreach (global::Welrevel.Settings.Animal element in animals_) { size += pb::CodedOutputStream.ComputeMessageSize(24, element); }
      foreach (global::Welrevel.Settings.AutoClicker element in autoClickers_) { size += pb::CodedOutputStream.ComputeMessageSize(25, element); }
      foreach (global::Sh.Settings.MobSettings element in mobSettings_) { size += pb::CodedOutputStream.ComputeMessageSize(26, element); }
      foreach (global::Sh.Settings.MobSettings element in summonSettings_) { size += pb::CodedOutputStream.ComputeMessageSize(27, element); }
      if (trophySettings_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(28, trophySettings_); }
      if (tourneySettings_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(29, tourneySettings_); }
      if (profileSettings_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(30, profileSettings_); }
      if (refundSettings_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(31, refundSettings_); }
      if (gemstoneSettings_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(32, gemstoneSettings_); }
      foreach (global::Sh.Settings.GemstoneSlotGenerationRule element in gemstoneSlotGenerationRules_) { size += pb::CodedOutputStream.ComputeMessageSize(33, element); }
      if (crusadeSettings_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(34, crusadeSettings_); }
      if (crusadeBattleShop_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(35, crusadeBattleShop_); }
      if (captcha_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(36, captcha_); }
      foreach (global::Welrevel.Settings.BattleNavigation element in battleNavigation_) { size += pb::CodedOutputStream.ComputeMessageSize(37, element); }
      if (customizeCastleSettings_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(38, customizeCastleSettings_); }
      foreach (global::Sh.Settings.Quest element in quests_) { size += pb::CodedOutputStream.ComputeMessageSize(39, element); }
      foreach (global::Sh.Settings.Chapter element in questsChapter_) { size += pb::CodedOutputStream.ComputeMessageSize(40, element); }
      if (questsDaily_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(41, questsDaily_); }
      if (lossRecoverySettings_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(42, lossRecoverySettings_); }
      foreach (global::Sh.Settings.CommanderPathSettings element in commanderPathSettings_) { size += pb::CodedOutputStream.ComputeMessageSize(43, element); }
      if (presentsSettings_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(44, presentsSettings_); }
      foreach (global::Sh.Settings.Voting element in votingsSettings_) { size += pb::CodedOutputStream.ComputeMessageSize(45, element); }
      foreach (global::Sh.Settings.AdvertisingSettings element in advertising_) { size += pb::CodedOutputStream.ComputeMessageSize(46, element); }
      if (runeSettings_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(47, runeSettings_); }
      foreach (global::Welrevel.Settings.CollectionCard element in collectionCards_) { size += pb::CodedOutputStream.ComputeMessageSize(48, element); }
      foreach (global::Welrevel.Settings.CollectionSet element in collectionSets_) { size += pb::CodedOutputStream.ComputeMessageSize(49, element); }
      foreach (global::Welrevel.Settings.CollectionsDropSettings element in collectionsDropSettings_) { size += pb::CodedOutputStream.ComputeMessageSize(50, element); }
      foreach (global::Welrevel.Settings.CollectionsSmartDropGroup element in collectionsSmartDrop_) { size += pb::CodedOutputStream.ComputeMessageSize(51, element); }
      foreach (global::Welrevel.Settings.CollectorPassSettings element in collectorPasses_) { size += pb::CodedOutputStream.ComputeMessageSize(52, element); }
      foreach (global::Welrevel.Settings.ReusableRewardPack element in rewardPacks_) { size += pb::CodedOutputStream.ComputeMessageSize(53, element); }
      foreach (global::Sh.Settings.Obstacle element in obstacles_) { size += pb::CodedOutputStream.ComputeMessageSize(54, element); }
      foreach (global::Sh.Settings.Room element in rooms_) { size += pb::CodedOutputStream.ComputeMessageSize(55, element); }
      foreach (global::Sh.Settings.Diamond element in diamonds_) { size += pb::CodedOutputStream.ComputeMessageSize(56, element); }
      foreach (global::Sh.Settings.Chest element in chests_) { size += pb::CodedOutputStream.ComputeMessageSize(57, element); }
      if (globalSettings_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(58, globalSettings_); }
      if (seasonEvents_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(59, seasonEvents_); }
      foreach (global::Sh.Settings.ResourceDescription element in resources_) { size += pb::CodedOutputStream.ComputeMessageSize(60, element); }
      if (unit_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(61, unit_); }
      foreach (global::Sh.Settings.DamageTypeDescription element in damageType_) { size += pb::CodedOutputStream.ComputeMessageSize(62, element); }
      foreach (global::Sh.Settings.RarityDescription element in rarity_) { size += pb::CodedOutputStream.ComputeMessageSize(63, element); }
      foreach (global::Sh.Settings.WeaponAnimationData element in weaponAnimationData_) { size += pb::CodedOutputStream.ComputeMessageSize(64, element); }
      if (happiness_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(65, happiness_); }
      foreach (global::Sh.Settings.SummonedMobSettings element in summonedMobs_) { size += pb::CodedOutputStream.ComputeMessageSize(66, element); }
      foreach (global::Sh.Settings.TravelZone element in travelMap_) { size += pb::CodedOutputStream.ComputeMessageSize(67, element); }
      if (pvpSettings_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(68, pvpSettings_); }
      foreach (global::Sh.Settings.Wish element in wishes_) { size += pb::CodedOutputStream.ComputeMessageSize(69, element); }
      foreach (global::Sh.Settings.Level element in levels_) { size += pb::CodedOutputStream.ComputeMessageSize(70, element); }
      foreach (global::Sh.Settings.Tutorial element in tutorials_) { size += pb::CodedOutputStream.ComputeMessageSize(71, element); }
      foreach (global::Sh.Settings.TutorialAssistant element in tutorialAssistants_) { size += pb::CodedOutputStream.ComputeMessageSize(72, element); }
      foreach (global::Sh.Settings.EquipmentSlotSettings element in equipmentSlotSettings_) { size += pb::CodedOutputStream.ComputeMessageSize(73, element); }
      if (convertPrices_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(74, convertPrices_); }
      foreach (global::Sh.Settings.TutorialBattle element in tutorialBattles_) { size += pb::CodedOutputStream.ComputeMessageSize(75, element); }
      foreach (global::Sh.Settings.Invasion element in invasions_) { size += pb::CodedOutputStream.ComputeMessageSize(76, element); }
      foreach (global::Sh.Settings.EquipmentDisenchant element in disenchantSettings_) { size += pb::CodedOutputStream.ComputeMessageSize(77, element); }
      foreach (global::Sh.Settings.CraftPiece element in craftPieces_) { size += pb::CodedOutputStream.ComputeMessageSize(78, element); }
      foreach (global::Sh.Settings.CraftRules element in craftRules_) { size += pb::CodedOutputStream.ComputeMessageSize(79, element); }
      if (breedingSettings_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(80, breedingSettings_); }
      foreach (global::Sh.Settings.BattleClass element in battleClasses_) { size += pb::CodedOutputStream.ComputeMessageSize(81, element); }
      if (adminMessageSettings_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(82, adminMessageSettings_); }
      foreach (global::Sh.Settings.PremiumAccount element in premiumAccount_) { size += pb::CodedOutputStream.ComputeMessageSize(83, element); }
      if (soundsSettings_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(84, soundsSettings_); }
      foreach (global::Sh.Settings.ShopGood element in merchantGoods_) { size += pb::CodedOutputStream.ComputeMessageSize(85, element); }
      if (playerBack_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(86, playerBack_); }
      foreach (global::Sh.Settings.TrainingAdsSettings element in trainingAdsSettings_) { size += pb::CodedOutputStream.ComputeMessageSize(87, element); }
      foreach (global::Sh.Settings.Festival element in festivalSettings_) { size += pb::CodedOutputStream.ComputeMessageSize(88, element); }
      foreach (global::Sh.Settings.Lottery element in lotterySettings_) { size += pb::CodedOutputStream.ComputeMessageSize(89, element); }
      if (pushNotificationSettings_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(90, pushNotificationSettings_); }
      foreach (global::Sh.Settings.ClanGift element in clanGifts_) { size += pb::CodedOutputStream.ComputeMessageSize(91, element); }
      foreach (global::Sh.Settings.FestivalTravelZone element in festivalTravelZones_) { size += pb::CodedOutputStream.ComputeMessageSize(92, element); }
      foreach (global::Sh.Settings.ShopGood element in festivalGoods_) { size += pb::CodedOutputStream.ComputeMessageSize(93, element); }
      foreach (global::Sh.Settings.Achievement element in achievements_) { size += pb::CodedOutputStream.ComputeMessageSize(94, element); }
      foreach (global::Sh.Settings.FakeSocialCharacter element in fakeSocialCharacters_) { size += pb::CodedOutputStream.ComputeMessageSize(95, element); }
      foreach (global::Sh.Settings.FakeWallpost element in fakeWallposts_) { size += pb::CodedOutputStream.ComputeMessageSize(96, element); }
      foreach (global::Sh.Settings.FestivalShop element in festivalShops_) { size += pb::CodedOutputStream.ComputeMessageSize(97, element); }
      if (friendsGifts_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(98, friendsGifts_); }
      foreach (global::Sh.Settings.PushNotification element in pushNotifications_) { size += pb::CodedOutputStream.ComputeMessageSize(99, element); }
      if (randomEvents_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(100, randomEvents_); }
      // Returns the total that SerializedSize reports; a field left out of this sum while still
      // written by WriteTo would make the reported size too small.
      return size;
    }

    /// <summary>
    /// Every instance hashes to zero. This is consistent with Equals whatever the field values, but
    /// all Settings objects fall into one bucket of a hash set or dictionary, so lookups there rely
    /// entirely on Equals.
    /// </summary>
    public override int GetHashCode() { return 0; }

    /// <summary>
    /// Compares the 100 fields in number order and returns false at the first difference. Lists
    /// must match in length and then element by element in the same order; sections are compared
    /// with object.Equals, so the element and section types decide what equal means.
    /// </summary>
    public override bool Equals(object obj) {
      Settings other = obj as Settings;
      // The cast yields null both for a null argument and for any other type; because the class is
      // sealed, only a Settings can pass.
      if (other == null) return false;
      // Counts are compared first so that the indexed loop below cannot run past the end of the
      // shorter list.
      if (defaultEquipments_.Count != other.defaultEquipments_.Count) return false;
      // The comparison is by position, so lists holding [a, b] and [b, a] are unequal even with
      // the same elements.
      for (int ix = 0; ix < defaultEquipments_.Count; ix++) { if (!object.Equals(defaultEquipments_[ix], other.defaultEquipments_[ix])) return false; }
      if (equipments_.Count != other.equipments_.Count) return false;
      for (int ix = 0; ix < equipments_.Count; ix++) { if (!object.Equals(equipments_[ix], other.equipments_[ix])) return false; }
      if (spells_.Count != other.spells_.Count) return false;
      for (int ix = 0; ix < spells_.Count; ix++) { if (!object.Equals(spells_[ix], other.spells_[ix])) return false; }
      if (portalSpells_.Count != other.portalSpells_.Count) return false;
      for (int ix = 0; ix < portalSpells_.Count; ix++) { if (!object.Equals(portalSpells_[ix], other.portalSpells_[ix])) return false; }
      if (crusadeSpells_.Count != other.crusadeSpells_.Count) return false;
      for (int ix = 0; ix < crusadeSpells_.Count; ix++) { if (!object.Equals(crusadeSpells_[ix], other.crusadeSpells_[ix])) return false; }
      // object.Equals treats two nulls as equal and null against a set section as unequal, so a
      // missing portal and a default Portal make two messages different.
      if (!object.Equals(portal_, other.portal_)) return false;
      if (throneRoom_.Count != other.throneRoom_.Count) return false;
      for (int ix = 0; ix < throneRoom_.Count; ix++) { if (!object.Equals(throneRoom_[ix], other.throneRoom_[ix])) return false; }
      if (!object.Equals(locationBounds_, other.locationBounds_)) return false;
      if (!object.Equals(battleSettings_, other.battleSettings_)) return false;
      if (!object.Equals(defences_, other.defences_)) return false;
      if (abilities_.Count != other.abilities_.Count) return false;
      for (int ix = 0; ix < abilities_.Count; ix++) { if (!object.Equals(abilities_[ix], other.abilities_[ix])) return false; }
      if (equipmentTiers_.Count != other.equipmentTiers_.Count) return false;
      for (int ix = 0; ix < equipmentTiers_.Count; ix++) { if (!object.Equals(equipmentTiers_[ix], other.equipmentTiers_[ix])) return false; }
      if (equipmentViews_.Count != other.equipmentViews_.Count) return false;
      for (int ix = 0; ix < equipmentViews_.Count; ix++) { if (!object.Equals(equipmentViews_[ix], other.equipmentViews_[ix])) return false; }
      if (unitStats_.Count != other.unitStats_.Count) return false;
      for (int ix = 0; ix < unitStats_.Count; ix++) { if (!object.Equals(unitStats_[ix], other.unitStats_[ix])) return false; }
      if (!object.Equals(hiddenStatsSettings_, other.hiddenStatsSettings_)) return false;
      if (!object.Equals(fighterToHealthRelation_, other.fighterToHealthRelation_)) return false;
      if (!object.Equals(clanSettings_, other.clanSettings_)) return false;
      if (!object.Equals(clanEmblemsAndColors_, other.clanEmblemsAndColors_)) return false;
      if (!object.Equals(clanWars_, other.clanWars_)) return false;
      if (locales_.Count != other.locales_.Count) return false;
      for (int ix = 0; ix < locales_.Count; ix++) { if (!object.Equals(locales_[ix], other.locales_[ix])) return false; }
      if (!object.Equals(offers_, other.offers_)) return false;
      if (!object.Equals(shop_, other.shop_)) return false;
      if (customShopGoods_.Count != other.customShopGoods_.Count) return false;
      for (int ix = 0; ix < customShopGoods_.Count; ix++) { if (!object.Equals(customShopGoods_[ix], other.customShopGoods_[ix])) return false; }
      if (animals_.Count != other.animals_.Count) return false;
      for (int ix = 0; ix < animals_.Count; ix++) { if (!object.Equals(animals_[ix], other.animals_[ix])) return false; }
      if (autoClickers_.Count != other.autoClickers_.Count) return false;
      for (int ix = 0; ix < autoClickers_.Count; ix++) { if (!object.Equals(autoClickers_[ix], other.autoClickers_[ix])) return false; }
      if (mobSettings_.Count != other.mobSettings_.Count) return false;
      for (int ix = 0; ix < mobSettings_.Count; ix++) { if (!object.Equals(mobSettings_[ix], other.mobSettings_[ix])) return false; }
      if (summonSettings_.Count != other.summonSettings_.Count) return false;
      // Compares summonSettings_ only with the other message's summonSettings_, so identical
      // entries placed in mobSettings_ do not count as equal.
      for (int ix = 0; ix < summonSettings_.Count; ix++) { if (!object.Equals(summonSettings_[ix], other.summonSettings_[ix])) return false; }
      if (!object.Equals(trophySettings_, other.trophySettings_)) return false;
      if (!object.Equals(tourneySettings_, other.tourneySettings_)) return false;
      if (!object.Equals(profileSettings_, other.profileSettings_)) return false;
      if (!object.Equals(refundSettings_, other.refundSettings_)) return false;
      if (!object.Equals(gemstoneSettings_, other.gemstoneSettings_)) return false;
      if (gemstoneSlotGenerationRules_.Count != other.gemstoneSlotGenerationRules_.Count) return false;
      for (int ix = 0; ix < gemstoneSlotGenerationRules_.Count; ix++) { if (!object.Equals(gemstoneSlotGenerationRules_[ix], other.gemstoneSlotGenerationRules_[ix])) return false; }
      if (!object.Equals(crusadeSettings_, other.crusadeSettings_)) return false;
      if (!object.Equals(crusadeBattleShop_, other.crusadeBattleShop_)) return false;
      if (!object.Equals(captcha_, other.captcha_)) return false;
      if (battleNavigation_.Count != other.battleNavigation_.Count) return false;
      for (int ix = 0; ix < battleNavigation_.Count; ix++) { if (!object.Equals(battleNavigation_[ix], other.battleNavigation_[ix])) return false; }
      if (!object.Equals(customizeCastleSettings_, other.customizeCastleSettings_)) return false;
      if (quests_.Count != other.quests_.Count) return false;
      for (int ix = 0; ix < quests_.Count; ix++) { if (!object.Equals(quests_[ix], other.quests_[ix])) return false; }
      if (questsChapter_.Count != other.questsChapter_.Count) return false;
      for (int ix = 0; ix < questsChapter_.Count; ix++) { if (!object.Equals(questsChapter_[ix], other.questsChapter_[ix])) return false; }
      if (!object.Equals(questsDaily_, other.questsDaily_)) return false;
      if (!object.Equals(lossRecoverySettings_, other.lossRecoverySettings_)) return false;
      if (commanderPathSettings_.Count != other.commanderPathSettings_.Count) return false;
      for (int ix = 0; ix < commanderPathSettings_.Count; ix++) { if (!object.Equals(commanderPathSettings_[ix], other.commanderPathSettings_[ix])) return false; }
      if (!object.Equals(presentsSettings_, other.presentsSettings_)) return false;
      if (votingsSettings_.Count != other.votingsSettings_.Count) return false;
      for (int ix = 0; ix < votingsSettings_.Count; ix++) { if (!object.Equals(votingsSettings_[ix], other.votingsSettings_[ix])) return false; }
      if (advertising_.Count != other.advertising_.Count) return false;
      for (int ix = 0; ix < advertising_.Count; ix++) { if (!object.Equals(advertising_[ix], other.advertising_[ix])) return false; }
      if (!object.Equals(runeSettings_, other.runeSettings_)) return false;
      if (collectionCards_.Count != other.collectionCards_.Count) return false;
      for (int ix = 0; ix < collectionCards_.Count; ix++) { if (!object.Equals(collectionCards_[ix], other.collectionCards_[ix])) return false; }
      if (collectionSets_.Count != other.collectionSets_.Count) return false;
      for (int ix = 0; ix < collectionSets_.Count; ix++) { if (!object.Equals(collectionSets_[ix], other.collectionSets_[ix])) return false; }
      if (collectionsDropSettings_.Count != other.collectionsDropSettings_.Count) return false;
      for (int ix = 0; ix < collectionsDropSettings_.Count; ix++) { if (!object.Equals(collectionsDropSettings_[ix], other.collectionsDropSettings_[ix])) return false; }
      if (collectionsSmartDrop_.Count != other.collectionsSmartDrop_.Count) return false;
      for (int ix = 0; ix < collectionsSmartDrop_.Count; ix++) { if (!object.Equals(collectionsSmartDrop_[ix], other.collectionsSmartDrop_[ix])) return false; }
      if (collectorPasses_.Count != other.collectorPasses_.Count) return false;
      for (int ix = 0; ix < collectorPasses_.Count; ix++) { if (!object.Equals(collectorPasses_[ix], other.collectorPasses_[ix])) return false; }
      if (rewardPacks_.Count != other.rewardPacks_.Count) return false;
      for (int ix = 0; ix < rewardPacks_.Count; ix++) { if (!object.Equals(rewardPacks_[ix], other.rewardPacks_[ix])) return false; }
      if (obstacles_.Count != other.obstacles_.Count) return false;
      for (int ix = 0; ix < obstacles_.Count; ix++) { if (!object.Equals(obstacles_[ix], other.obstacles_[ix])) return false; }
      if (rooms_.Count != other.rooms_.Count) return false;
      for (int ix = 0; ix < rooms_.Count; ix++) { if (!object.Equals(rooms_[ix], other.rooms_[ix])) return false; }
      if (diamonds_.Count != other.diamonds_.Count) return false;
      for (int ix = 0; ix < diamonds_.Count; ix++) { if (!object.Equals(diamonds_[ix], other.diamonds_[ix])) return false; }
      if (chests_.Count != other.chests_.Count) return false;
      for (int ix = 0; ix < chests_.Count; ix++) { if (!object.Equals(chests_[ix], other.chests_[ix])) return false; }
      if (!object.Equals(globalSettings_, other.globalSettings_)) return false;
      if (!object.Equals(seasonEvents_, other.seasonEvents_)) return false;
      if (resources_.Count != other.resources_.Count) return false;
      for (int ix = 0; ix < resources_.Count; ix++) { if (!object.Equals(resources_[ix], other.resources_[ix])) return false; }
      if (!object.Equals(unit_, other.unit_)) return false;
      if (damageType_.Count != other.damageType_.Count) return false;
      for (int ix = 0; ix < damageType_.Count; ix++) { if (!object.Equals(damageType_[ix], other.damageType_[ix])) return false; }
      if (rarity_.Count != other.rarity_.Count) return false;
      for (int ix = 0; ix < rarity_.Count; ix++) { if (!object.Equals(rarity_[ix], other.rarity_[ix])) return false; }
      if (weaponAnimationData_.Count != other.weaponAnimationData_.Count) return false;
      for (int ix = 0; ix < weaponAnimationData_.Count; ix++) { if (!object.Equals(weaponAnimationData_[ix], other.weaponAnimationData_[ix])) return false; }
      if (!object.Equals(happiness_, other.happiness_)) return false;
      if (summonedMobs_.Count != other.summonedMobs_.Count) return false;
      for (int ix = 0; ix < summonedMobs_.Count; ix++) { if (!object.Equals(summonedMobs_[ix], other.summonedMobs_[ix])) return false; }
      if (travelMap_.Count != other.travelMap_.Count) return false;
      for (int ix = 0; ix < travelMap_.Count; ix++) { if (!object.Equals(travelMap_[ix], other.travelMap_[ix])) return false; }
      if (!object.Equals(pvpSettings_, other.pvpSettings_)) return false;
      if (wishes_.Count != other.wishes_.Count) return false;
      for (int ix = 0; ix < wishes_.Count; ix++) { if (!object.Equals(wishes_[ix], other.wishes_[ix])) return false; }
      if (levels_.Count != other.levels_.Count) return false;
      for (int ix = 0; ix < levels_.Count; ix++) { if (!object.Equals(levels_[ix], other.levels_[ix])) return false; }
      if (tutorials_.Count != other.tutorials_.Count) return false;
      for (int ix = 0; ix < tutorials_.Count; ix++) { if (!object.Equals(tutorials_[ix], other.tutorials_[ix])) return false; }
      if (tutorialAssistants_.Count != other.tutorialAssistants_.Count) return false;
      for (int ix = 0; ix < tutorialAssistants_.Count; ix++) { if (!object.Equals(tutorialAssistants_[ix], other.tutorialAssistants_[ix])) return false; }
      if (equipmentSlotSettings_.Count != other.equipmentSlotSettings_.Count) return false;
      for (int ix = 0; ix < equipmentSlotSettings_.Count; ix++) { if (!object.Equals(equipmentSlotSettings_[ix], other.equipmentSlotSettings_[ix])) return false; }
      if (!object.Equals(convertPrices_, other.convertPrices_)) return false;
      if (tutorialBattles_.Count != other.tutorialBattles_.Count) return false;
      for (int ix = 0; ix < tutorialBattles_.Count; ix++) { if (!object.Equals(tutorialBattles_[ix], other.tutorialBattles_[ix])) return false; }
      if (invasions_.Count != other.invasions_.Count) return false;
      for (int ix = 0; ix < invasions_.Count; ix++) { if (!object.Equals(invasions_[ix], other.invasions_[ix])) return false; }
      if (disenchantSettings_.Count != other.disenchantSettings_.Count) return false;
      for (int ix = 0; ix < disenchantSettings_.Count; ix++) { if (!object.Equals(disenchantSettings_[ix], other.disenchantSettings_[ix])) return false; }
      if (craftPieces_.Count != other.craftPieces_.Count) return false;
      for (int ix = 0; ix < craftPieces_.Count; ix++) { if (!object.Equals(craftPieces_[ix], other.craftPieces_[ix])) return false; }
      if (craftRules_.Count != other.craftRules_.Count) return false;
      for (int ix = 0; ix < craftRules_.Count; ix++) { if (!object.Equals(craftRules_[ix], other.craftRules_[ix])) return false; }
      if (!object.Equals(breedingSettings_, other.breedingSettings_)) return false;
      if (battleClasses_.Count != other.battleClasses_.Count) return false;
      for (int ix = 0; ix < battleClasses_.Count; ix++) { if (!object.Equals(battleClasses_[ix], other.battleClasses_[ix])) return false; }
      if (!object.Equals(adminMessageSettings_, other.adminMessageSettings_)) return false;
      if (premiumAccount_.Count != other.premiumAccount_.Count) return false;
      for (int ix = 0; ix < premiumAccount_.Count; ix++) { if (!object.Equals(premiumAccount_[ix], other.premiumAccount_[ix])) return false; }
      if (!object.Equals(soundsSettings_, other.soundsSettings_)) return false;
      if (merchantGoods_.Count != other.merchantGoods_.Count) return false;
      for (int ix = 0; ix < merchantGoods_.Count; ix++) { if (!object.Equals(merchantGoods_[ix], other.merchantGoods_[ix])) return false; }
      if (!object.Equals(playerBack_, other.playerBack_)) return false;
      if (trainingAdsSettings_.Count != other.trainingAdsSettings_.Count) return false;
      for (int ix = 0; ix < trainingAdsSettings_.Count; ix++) { if (!object.Equals(trainingAdsSettings_[ix], other.trainingAdsSettings_[ix])) return false; }
      if (festivalSettings_.Count != other.festivalSettings_.Count) return false;
      for (int ix = 0; ix < festivalSettings_.Count; ix++) { if (!object.Equals(festivalSettings_[ix], other.festivalSettings_[ix])) return false; }
      if (lotterySettings_.Count != other.lotterySettings_.Count) return false;
      for (int ix = 0; ix < lotterySettings_.Count; ix++) { if (!object.Equals(lotterySettings_[ix], other.lotterySettings_[ix])) return false; }
      if (!object.Equals(pushNotificationSettings_, other.pushNotificationSettings_)) return false;
      if (clanGifts_.Count != other.clanGifts_.Count) return false;
      for (int ix = 0; ix < clanGifts_.Count; ix++) { if (!object.Equals(clanGifts_[ix], other.clanGifts_[ix])) return false; }
      if (festivalTravelZones_.Count != other.festivalTravelZones_.Count) return false;
      for (int ix = 0; ix < festivalTravelZones_.Count; ix++) { if (!object.Equals(festivalTravelZones_[ix], other.festivalTravelZones_[ix])) return false; }
      if (festivalGoods_.Count != other.festivalGoods_.Count) return false;
      // festivalGoods_ is compared only against the other festivalGoods_, never against
      // merchantGoods_, even though both hold ShopGood.
      for (int ix = 0; ix < festivalGoods_.Count; ix++) { if (!object.Equals(festivalGoods_[ix], other.festivalGoods_[ix])) return false; }
      if (achievements_.Count != other.achievements_.Count) return false;
      for (int ix = 0; ix < achievements_.Count; ix++) { if (!object.Equals(achievements_[ix], other.achievements_[ix])) return false; }
      if (fakeSocialCharacters_.Count != other.fakeSocialCharacters_.Count) return false;
      for (int ix = 0; ix < fakeSocialCharacters_.Count; ix++) { if (!object.Equals(fakeSocialCharacters_[ix], other.fakeSocialCharacters_[ix])) return false; }
      if (fakeWallposts_.Count != other.fakeWallposts_.Count) return false;
      for (int ix = 0; ix < fakeWallposts_.Count; ix++) { if (!object.Equals(fakeWallposts_[ix], other.fakeWallposts_[ix])) return false; }
      if (festivalShops_.Count != other.festivalShops_.Count) return false;
      for (int ix = 0; ix < festivalShops_.Count; ix++) { if (!object.Equals(festivalShops_[ix], other.festivalShops_[ix])) return false; }
      if (!object.Equals(friendsGifts_, other.friendsGifts_)) return false;
      if (pushNotifications_.Count != other.pushNotifications_.Count) return false;
      for (int ix = 0; ix < pushNotifications_.Count; ix++) { if (!object.Equals(pushNotifications_[ix], other.pushNotifications_[ix])) return false; }
      // The last section compared, so two messages that differ only in RandomEvents are still
      // unequal.
      if (!object.Equals(randomEvents_, other.randomEvents_)) return false;
      // Reached only when all 100 fields agree.
      return true;
    }

    /// <summary>
    /// Writes a text form of every field through the base class's PrintField. It uses the
    /// snake_case field names and follows the same number order as WriteTo, so printed output lists
    /// fields in wire order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      // List fields pass the collection itself; there is no presence flag, since lists are never
      // null here and emptiness is visible from the collection.
      PrintField("default_equipments", defaultEquipments_, writer);
      PrintField("equipments", equipments_, writer);
      PrintField("spells", spells_, writer);
      PrintField("portal_spells", portalSpells_, writer);
      PrintField("crusade_spells", crusadeSpells_, writer);
      // Single sections pass a presence flag computed from the null test together with the value,
      // so an absent section is reported separately from its content.
      PrintField("portal", portal_ != null, portal_, writer);
      PrintField("throne_room", throneRoom_, writer);
      PrintField("location_bounds", locationBounds_ != null, locationBounds_, writer);
      PrintField("battle_settings", battleSettings_ != null, battleSettings_, writer);
      PrintField("defences", defences_ != null, defences_, writer);
      PrintField("abilities", abilities_, writer);
      PrintField("equipment_tiers", equipmentTiers_, writer);
      PrintField("equipment_views", equipmentViews_, writer);
      PrintField("unit_stats", unitStats_, writer);
      PrintField("hidden_stats_settings", hiddenStatsSettings_ != null, hiddenStatsSettings_, writer);
      PrintField("fighter_to_health_relation", fighterToHealthRelation_ != null, fighterToHealthRelation_, writer);
      PrintField("clan_settings", clanSettings_ != null, clanSettings_, writer);
      PrintField("clan_emblems_and_colors", clanEmblemsAndColors_ != null, clanEmblemsAndColors_, writer);
      PrintField("clan_wars", clanWars_ != null, clanWars_, writer);
      PrintField("locales", locales_, writer);
      PrintField("offers", offers_ != null, offers_, writer);
      PrintField("shop", shop_ != null, shop_, writer);
      PrintField("custom_shop_goods", customShopGoods_, writer);
      PrintField("animals", animals_, writer);
      PrintField("auto_clickers", autoClickers_, writer);
      PrintField("mob_settings", mobSettings_, writer);
      PrintField("summon_settings", summonSettings_, writer);
      PrintField("trophy_settings", trophySettings_ != null, trophySettings_, writer);
      PrintField("tourney_settings", tourneySettings_ != null, tourneySettings_, writer);
      PrintField("profile_settings", profileSettings_ != null, profileSettings_, writer);
      PrintField("refund_settings", refundSettings_ != null, refundSettings_, writer);
      PrintField("gemstone_settings", gemstoneSettings_ != null, gemstoneSettings_, writer);
      PrintField("gemstone_slot_generation_rules", gemstoneSlotGenerationRules_, writer);
      PrintField("crusade_settings", crusadeSettings_ != null, crusadeSettings_, writer);
      PrintField("crusade_battle_shop", crusadeBattleShop_ != null, crusadeBattleShop_, writer);
      PrintField("captcha", captcha_ != null, captcha_, writer);
      PrintField("battle_navigation", battleNavigation_, writer);
      PrintField("customize_castle_settings", customizeCastleSettings_ != null, customizeCastleSettings_, writer);
      PrintField("quests", quests_, writer);
      PrintField("quests_chapter", questsChapter_, writer);
      PrintField("quests_daily", questsDaily_ != null, questsDaily_, writer);
      PrintField("loss_recovery_settings", lossRecoverySettings_ != null, lossRecoverySettings_, writer);
      PrintField("commander_path_settings", commanderPathSettings_, writer);
      PrintField("presents_settings", presentsSettings_ != null, presentsSettings_, writer);
      PrintField("votings_settings", votingsSettings_, writer);
      PrintField("advertising", advertising_, writer);
      PrintField("rune_settings", runeSettings_ != null, runeSettings_, writer);
      PrintField("collection_cards", collectionCards_, writer);
      PrintField("collection_sets", collectionSets_, writer);
      PrintField("collections_drop_settings", collectionsDropSettings_, writer);
      PrintField("collections_smart_drop", collectionsSmartDrop_, writer);
      PrintField("collector_passes", collectorPasses_, writer);
      PrintField("reward_packs", rewardPacks_, writer);
      PrintField("obstacles", obstacles_, writer);
      PrintField("rooms", rooms_, writer);
      PrintField("diamonds", diamonds_, writer);
      PrintField("chests", chests_, writer);
      PrintField("global_settings", globalSettings_ != null, globalSettings_, writer);
      PrintField("season_events", seasonEvents_ != null, seasonEvents_, writer);
      PrintField("resources", resources_, writer);
      PrintField("unit", unit_ != null, unit_, writer);
      PrintField("damage_type", damageType_, writer);
      PrintField("rarity", rarity_, writer);
      PrintField("weapon_animation_data", weaponAnimationData_, writer);
      PrintField("happiness", happiness_ != null, happiness_, writer);
      PrintField("summoned_mobs", summonedMobs_, writer);
      PrintField("travel_map", travelMap_, writer);
      PrintField("pvp_settings", pvpSettings_ != null, pvpSettings_, writer);
      PrintField("wishes", wishes_, writer);
      PrintField("levels", levels_, writer);
      PrintField("tutorials", tutorials_, writer);
      PrintField("tutorial_assistants", tutorialAssistants_, writer);
      PrintField("equipment_slot_settings", equipmentSlotSettings_, writer);
      PrintField("convert_prices", convertPrices_ != null, convertPrices_, writer);
      PrintField("tutorial_battles", tutorialBattles_, writer);
      PrintField("invasions", invasions_, writer);
      PrintField("disenchant_settings", disenchantSettings_, writer);
      PrintField("craft_pieces", craftPieces_, writer);
      PrintField("craft_rules", craftRules_, writer);
      PrintField("breeding_settings", breedingSettings_ != null, breedingSettings_, writer);
      PrintField("battle_classes", battleClasses_, writer);
      PrintField("admin_message_settings", adminMessageSettings_ != null, adminMessageSettings_, writer);
      PrintField("premium_account", premiumAccount_, writer);
      PrintField("sounds_settings", soundsSettings_ != null, soundsSettings_, writer);
      PrintField("merchant_goods", merchantGoods_, writer);
      PrintField("player_back", playerBack_ != null, playerBack_, writer);
      PrintField("training_ads_settings", trainingAdsSettings_, writer);
      PrintField("festival_settings", festivalSettings_, writer);
      PrintField("lottery_settings", lotterySettings_, writer);
      PrintField("push_notification_settings", pushNotificationSettings_ != null, pushNotificationSettings_, writer);
      PrintField("clan_gifts", clanGifts_, writer);
      PrintField("festival_travel_zones", festivalTravelZones_, writer);
      PrintField("festival_goods", festivalGoods_, writer);
      PrintField("achievements", achievements_, writer);
      PrintField("fake_social_characters", fakeSocialCharacters_, writer);
      PrintField("fake_wallposts", fakeWallposts_, writer);
      PrintField("festival_shops", festivalShops_, writer);
      PrintField("friends_gifts", friendsGifts_ != null, friendsGifts_, writer);
      PrintField("push_notifications", pushNotifications_, writer);
      // The last field printed, matching field 100 and the last entry written by WriteTo.
      PrintField("random_events", randomEvents_ != null, randomEvents_, writer);
    }
  }
}

#endregion Designer generated code

/*
 * Settings enumerations for abilities and targeting, battles, units and equipment, resources,
 * castle customization, notifications and tutorials. Several enums alias a name to an existing
 * value, leave gaps in their numbering, or start at 1 with no zero member, so default(T) can yield
 * an unnamed 0.
 */
namespace Sh.Settings
{
    public enum ActivateType {
      DEFAULT_ACTIVATE = 0,
      /// <summary>
      /// NO_TYPE aliases DEFAULT_ACTIVATE, both 0, so a switch cannot list both as case labels and
      /// ToString of 0 may return either name.
      /// </summary>
      NO_TYPE = DEFAULT_ACTIVATE,
      RECEIVE_DAMAGE = 1,
      RECEIVE_HEAL = 2,
      SUB_ABILITY = 3,
      CAUSE_DEFAULT_ATTACK_DAMAGE = 4,
      CAUSE_DAMAGE = 5,
      CAUSE_HEAL = 6,
      ON_DEATH = 7,
      ON_TARGET_DEATH = 8,
      ON_ABILITY_USE = 9,
      ON_ABILITY_START = 10,
      UNIT_COUNT_CHANGED = 11,
    }

    public enum ArmorType {
      UNKNOWN_ARMOR_TYPE = 0,
      LIGHT_ARMOR = 1,
      HEAVY_ARMOR = 2,
      MAGIC_ARMOR = 3,
    }

    public enum ArrowOrientation {
      DOWN = 1,
      UP = 2,
      LEFT = 3,
      RIGHT = 4,
    }

    /// <summary>
    /// Numbered differently from CompareType, where EQUAL is 1 and MORE is 4; casting COMPARE_MORE
    /// (1) to CompareType gives EQUAL, so the two enums do not convert by value.
    /// </summary>
    public enum AssistantCompareType {
      COMPARE_MORE = 1,
      COMPARE_LESS = 2,
    }

    /// <summary>
    /// The MOB members repeat the player classes shifted by 4: TANK 1 becomes MOBTANK 5, RANGER 2
    /// becomes MOBRANGER 6, MAGE 3 becomes MOBMAGE 7, and MOBBOSS 4 has no player counterpart.
    /// </summary>
    public enum BattleClassType {
      UNKNOWN_BATTLE_CLASS_TYPE = 0,
      TANK = 1,
      RANGER = 2,
      MAGE = 3,
      MOBBOSS = 4,
      MOBTANK = 5,
      MOBRANGER = 6,
      MOBMAGE = 7,
    }

    /// <summary>
    /// Starts at 1, so an unset result matches no member.
    /// </summary>
    public enum BattleResultType {
        WIN = 1,
        DEFEAT = 2,
        ALL_DEFEAT = 3
    }

    /// <summary>
    /// UNKNOWN_BATTLE_TYPE is 0 while NOT_BATTLE_TYPE is a separate 10, so an unset field reads as
    /// unknown, not as no battle.
    /// </summary>
    public enum BattleType {
        UNKNOWN_BATTLE_TYPE = 0,
        PVE_BATTLE_TYPE = 1,
        PVP_BATTLE_TYPE = 2,
        INVASION_BATTLE_TYPE = 3,
        PORTAL_BATTLE_TYPE = 4,
        DUEL_BATTLE_TYPE = 5,
        TOURNEY_BATTLE_TYPE = 6,
        CLAN_BATTLE_TYPE = 7,
        CRUSADE_BATTLE_TYPE = 8,
        PVE_WITH_WAVES_BATTLE_TYPE = 9,
        NOT_BATTLE_TYPE = 10,
    }

    /// <summary>
    /// These numbers do not match ResourceType: COLLECT_GOLD is 1 here but GOLD is 3 there, so a
    /// value cast between the two enums lands on a different resource.
    /// </summary>
    public enum BonusEffectType {
      COLLECT_GOLD = 1,
      COLLECT_MANA = 2,
      COLLECT_FOOD = 3,
      COLLECT_WOOD = 4,
      COLLECT_IRON = 5,
      COLLECT_INK = 6,
      PREGNANCY_TIME_DECREASE = 7,
      CHILD_GROWING_TIME_DECREASE = 8,
      TRAINING_TIME_DECREASE = 9,
    }

    public enum CategoryType {
        ECONOMY_CATEGORY = 1,
        TRAINING_CATEGORY = 2,
        SUPPORT_CATEGORY = 3,
        CHEST_CATEGORY = 4,
        DIAMOND_CATEGORY = 5,
        PORTAL_CATEGORY = 6,
        MISC_CATEGORY = 7,
        /// <summary>
        /// ALL_CATEGORIES sits at 100, apart from the concrete categories 1 to 7.
        /// </summary>
        ALL_CATEGORIES = 100
    }

    public enum ClientStatisticsType {
      RATE_GAME_CLICKED = 1,
      DIAMONDS_TAB_OPENED = 2,
      CUSTOMIZE_OPENED = 3,
      CUSTOMIZE_ITEM_CLICKED = 4,
    }
    public enum CompareType {
      EQUAL = 1,
      LESS = 2,
      LESS_OR_EQUAL = 3,
      MORE = 4,
      MORE_OR_EQUAL = 5,
    }

    public enum CustomizeCastleType
    {
        CUSTOMIZE_FLAG = 1,
        CUSTOMIZE_ROOFTOP = 2,
        CUSTOMIZE_WALLS = 3,
        CUSTOMIZE_WINDOWS = 4,
        CUSTOMIZE_BRIDGE = 5,
        CUSTOMIZE_BACKGROUND = 6,
        CUSTOMIZE_WEATHER = 7,
    }

    public enum CustomizeFlagType
    {
        DEFAULT_FLAG = 0,
        CLAN_FLAG = 1,
        BACKGROUND_TEX = 2,
    }

    public enum CustomizeSourceType {
        CUSTOMIZE_SOURCE_LOTTERY = 1,
        CUSTOMIZE_SOURCE_COLLECTIONS = 2,
    }

    public enum DamageType {
      UNKNOWN_DAMAGE = 0,
      PHYSICAL = 1,
      MAGICAL = 2,
    }

    public enum EquipmentType {
      UNKNOWN_EQUIPMENT = 0,
      WEAPON_EQUIPMENT = 1,
      ARMOR_EQUIPMENT = 2,
      SUPPLY_EQUIPMENT_1 = 3,
      SUPPLY_EQUIPMENT_2 = 4,
      SUPPLY_EQUIPMENT_3 = 5,
    }
    
    /// <summary>
    /// NONE is 0, so an unset content type reads as NONE.
    /// </summary>
    public enum FestivalContentType {
        NONE = 0,
        LOTTERY = 1,
        CURRENCY_DROP = 2,
        OBJECT_ON_LOCATION = 3,
        SHOW_ADS = 4,
        SHOP = 5,
        COMMANDER_PATH = 6,
        CURRENCY_SHOP = 7,
        TOP = 8,
        COLLECTION = 9,
        TRAVEL_ZONE = 10,
    }

    public enum IncreaseEventType {
        BABY_BIRTH = 1,
        CHILD_GROWING_UP = 2,
        TRAINING_COMPLETE = 3,
        ROOM_CONSTRUCT_COMPLETE = 4,
        ROOM_UPGRADE_COMPLETE = 5,
        OBSTACLE_REMOVING = 6,
        PVE_BATTLE_WIN = 7,
        INVASION_BATTLE_WIN = 8,
        PORTAL_BATTLE_WIN = 9,
        PVP_BATTLE_WIN = 10,
        TOURNEY_BATTLE_WIN = 11,
        CRUSADE_BATTLE_WIN = 12,
    }

    public enum InvasionEventType
    {
        INVASION_STARTED = 1,
        INVASION_FAIL = 2,
        INVASION_COMPLETED = 3,
    }

    /// <summary>
    /// GIFT_WAS_DELIVERED is 0, so an unset notification type reads as that member.
    /// </summary>
    public enum PushNotificationType {
      GIFT_WAS_DELIVERED = 0,
      YOU_WHERE_ATTACKED = 1,
      NEW_PVP_OPPONENTS = 2,
      NEW_INVASIONS = 3,
      PORTAL_TOP_AWARD = 4,
      CUSTOM = 5,
      PLAYER_RECEIVE_INVITE_TO_CLAN = 6,
      JOIN_CLAN_REQUEST_WAS_ACCEPTED = 7,
      PLAYER_BACK_7_14 = 8,
      PLAYER_BACK_30 = 9,
      TOURNEY_STARTED = 10,
      CLAN_WAR_STARTED = 11,
      CLAN_WAR_PERSONAL_REWARD = 12,
      
      /// <summary>
      /// Numbering jumps from 12 to 65 here, leaving 13 to 64 unused, and this second block runs to
      /// 79.
      /// </summary>
      CONSTRUCTION = 65,
      UPGRADE = 66,
      TRAINING = 67,
      PRODUCTION = 68,
      MATURING = 69,
      BIRTH = 70,
      CAN_SEND_UNIT_TO_BARRACKS = 71,
      PORTAL_AVAILABLE = 72,
      PORTAL_BATTLES_CLOSING = 73,
      PORTAL_BATTLES_CLOSED = 74,
      AUTO_CLICKER_CONTRACT_EXPIRES_SOON = 75,
      AUTO_CLICKER_CONTRACT_EXPIRED = 76,
      PREMIUM_ACCOUNT_WILL_EXPIRE_SOON = 77,
      STORAGE_FILLED = 78,
      AUTO_CLICKER_TRAIN_MAX_LEVEL_ACHIEVED = 79,
    }

    /// <summary>
    /// Values rise from COMMON 0 to ANCIENT 5 in listed order, so numeric comparison follows rarity
    /// order.
    /// </summary>
    public enum Rarity {
      COMMON = 0,
      UNCOMMON = 1,
      RARE = 2,
      EPIC = 3,
      LEGENDARY = 4,
      ANCIENT = 5
    }

    /// <summary>
    /// Starts at 1, so default(ResourceType) is an unnamed 0.
    /// </summary>
    public enum ResourceType {
      MANA = 1,
      FOOD = 2,
      GOLD = 3,
      DIAMOND = 4,
      WOOD = 5,
      IRON = 6,
      INK = 7,
      SOUL = 8,
      TOURNEY_TICKET = 9,
      TOURNEY_BADGE = 10,
      /// <summary>
      /// Dust members 11 to 15 and scroll members 16 to 20 each follow Rarity from COMMON to
      /// LEGENDARY, so GEM_DUST_COMMON plus (int)Rarity.EPIC is 11 + 3 = 14, GEM_DUST_EPIC;
      /// Rarity.ANCIENT (5) has no dust or scroll member, and the same sum gives 16,
      /// GEM_SCROLL_COMMON.
      /// </summary>
      GEM_DUST_COMMON = 11,
      GEM_DUST_UNCOMMON = 12,
      GEM_DUST_RARE = 13,
      GEM_DUST_EPIC = 14,
      GEM_DUST_LEGENDARY = 15,
      GEM_SCROLL_COMMON = 16,
      GEM_SCROLL_UNCOMMON = 17,
      GEM_SCROLL_RARE = 18,
      GEM_SCROLL_EPIC = 19,
      GEM_SCROLL_LEGENDARY = 20,
      PRETZEL = 21,
      COMMANDER_STAR = 22,
      CRUSADE_COIN = 23,
    }

    /// <summary>
    /// Starts at 1, so an unset value is neither MALE nor FEMALE.
    /// </summary>
    public enum Sex {
      MALE = 1,
      FEMALE = 2,
    }

    public enum TargetType
    {
        NO_TARGET = 0,
        /// <summary>
        /// DEFAULT aliases NO_TARGET, both 0, so the two names cannot be told apart at run time.
        /// </summary>
        DEFAULT = NO_TARGET,
        DISTANCE = 1,
        DAMAGE_PHYSICAL = 2,
        DAMAGE_MAGICAL = 3,
        HEALTHY = 4,
        ARMOR_PHYSICAL = 5,
        ARMOR_MAGICAL = 6,
        HEAL_ABILITY = 7,
        DEAD = 8,
        CURRENT_TARGET = 9,
        ATTACKER = 10,
        AOE_ZONE = 11,
        RECT_ZONE = 12,
        HEALTHY_RELATIVE = 13,
        RANDOM = 14,
        PLAYER_OBJECT = 15,
        PARENT_ABILITY_SUBJECTS = 16,
        AOE_CASTER = 17,
    }

    public enum TargetTypeGrade {
      NO_GRADE = 0,
      MOST = 1,
      LEAST = 2,
    }

    public enum TargetTypeTeam {
      NO_TEAM = 0,
      ENEMY = 1,
      TEAMMATES = 2,
      /// <summary>
      /// SELF aliases TEAMMATES, both 2, so code cannot distinguish them and ToString of 2 may
      /// return either name.
      /// </summary>
      SELF = TEAMMATES,
      ANY_TEAM = 3,
    }

    public enum TutorialGameStateId {
      TUTORIAL_GAME_STATE_DEFAULT = 0,
      TUTORIAL_GAME_STATE_BATTLE_MAP = 1,
    }

    public enum TutorialShowUiState {
      TUTORIAL_UI_ALL = 0,
      TUTORIAL_UI_MINIMAL = 1,
      TUTORIAL_UI_TRAVEL_MAP = 2,
      TUTORIAL_UI_SHOP = 3,
      TUTORIAL_UI_STORAGE = 4,
      TUTORIAL_UI_QUESTS = 5,
    }

    /// <summary>
    /// UNKNOWN_UNIT_STAT is 0, so an unset stat reads as unknown.
    /// </summary>
    public enum UnitStat
    {
      UNKNOWN_UNIT_STAT = 0,
      FIGHTER = 1,
      BLACKSMITH = 2,
      SCRIBE = 3,
      HAPPINESS = 4,
      HEALTH = 5,
      SPEED = 6,
      COOK = 7,
      ALCHEMIST = 8,
      TREASURER = 9,
      CARPENTER = 10,
      MAGIC = 11,
      /// <summary>
      /// Numbering jumps to 20 here and to 31 below, leaving 12 to 19 and 22 to 30 unused.
      /// </summary>
      PHYSICAL_ARMOR = 20,
      MAGICAL_ARMOR = 21,
      CRITICAL_CHANCE = 31,
      DODGE = 32,
      RADIUS = 33,
    }

    public enum VibroPattern {
      LIGHT_SHORT = 1,
      MEDIUM_SHORT = 2,
      HEAVY_SHORT = 3,
      LIGHT_NORMAL = 4,
      MEDIUM_NORMAL = 5,
      HEAVY_LONG = 6,
    }

    /// <summary>
    /// Both weapon enums use 0 for an unknown role or sub-role, so unset fields read as unknown.
    /// </summary>
    public enum WeaponRole {
      UNKNOWN_ROLE = 0,
      MELEE_ROLE = 1,
      MIDDLE_ROLE = 2,
      RANGE_ROLE = 3,
    }

    public enum WeaponSubRole {
      UNKNOWN = 0,
      DAGGER = 1,
      SWORD = 2,
      MACE = 3,
      AXE = 4,
      BOW = 5,
      CROSSBOW = 6,
      ROD = 7,
      ORB = 8,
      STICK = 9,
    }
}

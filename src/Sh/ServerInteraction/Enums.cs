/*
 * Server-facing enumerations for accounts, bans, chat, clans, clan wars, attack failures,
 * platforms and tourneys.
 */
namespace Sh.ServerInteraction
{
    /// <summary>
    /// ABFeatureType, ClanMemberRole, EAttackFailReason and TourneyStateType name their zero value;
    /// every other enum here starts at 1, so default(T) or an unset field holds 0, which matches no
    /// member and prints as "0" from ToString.
    /// </summary>
    public enum ABFeatureType {
    UNKNOWN_FEATURE_TYPE = 0,
    ONE_SHOT_OFFER = 1,
    DIAMOND_GOODS_VIEW = 2,
    REDUCED_MAINSCREEN = 3,
    CHEST_PRICES = 4,
}


public enum AccountType {
  WINDOWS = 1,
  ANDROID = 2,
  GOOGLE_ACCOUNT = 3,
  IOS = 4,
  GAME_CENTER = 5,
  FACEBOOK = 6,
  STEAM = 7,
}

public enum BanReasonType {
  TEXT = 1,
  LID = 2,
  UNKNOWN = 3,
}

public enum ChatStatusType {
  STATUS_PLAYER_BANNED = 1,
  STATUS_REPLAY_MSG_COOLDOWN = 2,
  INITIAL_REPLAY = 3,
  INITIAL_BAN = 4,
  STATUS_MSG_COOLDOWN = 5,
}

public enum ChatType {
  GLOBAL = 1,
  CLAN = 2,
  TOURNEY = 3,
  CLAN_WAR = 4,
}

public enum ClanInvitePolicy {
  OPEN = 1,
  BY_REQUEST = 2,
  PRIVATE = 3,
}

public enum ClanMemberRewardStatus {
  READY_FOR_COLLECT = 1,
  NOT_ENOUGH_RESOURCE = 2,
}

/// <summary>
/// HEAD through SOLDIER run 1 to 4, and NO_ROLE is the zero default.
/// </summary>
public enum ClanMemberRole {
  NO_ROLE = 0,
  HEAD = 1,
  SUBSTITUTION = 2,
  OFFICER = 3,
  SOLDIER = 4,
}

public enum ClanWarsOperationResult {
  SUCCESS = 1,
  NO_CLAN = 2,
  HAS_CLAN_WARS_REQUEST = 3,
  NO_CLAN_WARS_REQUEST = 4,
  WRONG_CLAN = 5,
  CLAN_WARS_DISABLED = 6,
  NOT_ENOUGH_RIGHTS = 7,
  CLAN_WAR_MAP_LOCKED = 8,
  CONCURRENT_CHANGES = 9,
  NO_GROUP = 10,
  MANAGEMENT_FINISHED = 11,
}
    
public enum EAttackFailReason {
    UNKNOWN_FAIL = 0,
    PLAYER_ONLINE = 1,
    UNDER_PROTECTION = 2,
    PLAYER_IN_BATTLE = 3,
    CONCURRENT_MODIFICATIONS = 4,
    SERVER_STOP_PLANNED = 5,
    PORTAL_BATTLES_STOPPED = 6,
    TOURNEY_PHASE_COMPLETED = 7,
}

public enum PlatformType {
  WINDOWS_PLATFORM = 1,
  ANDROID_PLATFORM = 2,
  IOS_PLATFORM = 3,
}

public enum TourneyParticipationType {
  FREE = 1,
  TOURNEY_TICKET = 2,
  FOOD = 3,
}

/// <summary>
/// TOURNEY_STATE_UNAVAILABLE is 0, so an unset state reads as unavailable rather than as no
/// tourney.
/// </summary>
public enum TourneyStateType {
  TOURNEY_STATE_UNAVAILABLE = 0,
  TOURNEY_STATE_NO_TOURNEY = 1,
  TOURNEY_STATE_WAITING_FOR_START = 2,
  TOURNEY_STATE_ACTIVE = 3,
  TOURNEY_STATE_FINISHED = 4,
}
    
}

namespace Sh.ServerInteraction {
  /// <summary>
  /// Values are fixed numbers to match the server's encoding; do not renumber.
  /// </summary>
  public enum BattleMode {
    DEFAULT = 0,
    ONE_BY_ONE = 1,
    TROOPS = 2,
    WAVES = 3,
  }

  /// <summary>
  /// Numbers are the wire values shared with the server; 0 marks an unknown type.
  /// </summary>
  public enum BattleType {
    /// <summary>
    /// Тип неизвестен, ошибка на сервере
    /// </summary>
    UNKNOWN_BATTLE_TYPE = 0,
    /// <summary>
    /// Монстр
    /// </summary>
    PVE_BATTLE_TYPE = 1,
    /// <summary>
    /// PvP battle
    /// </summary>
    PVP_BATTLE_TYPE = 2,
    /// <summary>
    /// Вторжение
    /// </summary>
    INVASION_BATTLE_TYPE = 3,
    /// <summary>
    /// Has no description, unlike the other values.
    /// </summary>
    PORTAL_BATTLE_TYPE = 4,
    /// <summary>
    /// Дуэль
    /// </summary>
    DUEL_BATTLE_TYPE = 5,
    /// <summary>
    /// Бои за турнирный титул
    /// </summary>
    TOURNEY_BATTLE_TYPE = 6,
  }
}

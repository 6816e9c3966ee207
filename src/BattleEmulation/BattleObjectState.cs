namespace BattleEmulation {
    /// <summary>
    /// What a battle object is doing now; BattleObject and BattleUnit switch it through
    /// SetCurState.
    /// </summary>
    public enum BattleObjectState {
        Idle,
        Move,
        AbilityUse,
        Disabled,
        Teleport,
        Revive,
        Dead,
    }
}

namespace BattleEmulation {
    /// <summary>
    /// An EMPTY effect: it only occupies its duration (a pause or a marker other triggers look for).
    /// </summary>
    public class BattleAbilityEmpty : BattleAbility {
    }
}

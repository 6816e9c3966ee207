namespace BattleEmulation {
    /// <summary>
    /// A SHIELD effect: BattleUnit.AbsorbDamage takes hits from its pools until they run out or it expires.
    /// </summary>
    public class BattleAbilityShield : BattleAbility {
    }
}

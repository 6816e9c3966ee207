namespace BattleEmulation {
    /// <summary>
    /// A BUFF on a battle object: its damage and cooldown multipliers are read from the effect by
    /// the object while it lasts.
    /// </summary>
    public class BattleAbilityBuff : BattleAbility {
    }
}

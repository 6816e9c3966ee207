namespace BattleEmulation {
    /// <summary>
    /// A SUMMON effect on the caster: the mobs are already on the field; it keeps their ids as its targets for the sub-abilities.
    /// </summary>
    public class BattleAbilitySummon : BattleAbility {
    }
}

namespace BattleEmulation {
    /// <summary>
    /// A SILENCE effect: while it lies on an object the object casts nothing (BattleObject.IsSilenced reads it).
    /// </summary>
    public class BattleAbilitySilence : BattleAbility {
    }
}

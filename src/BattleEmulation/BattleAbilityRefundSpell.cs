namespace BattleEmulation {
    /// <summary>
    /// A REFUND_SPELL effect: the spell whose use triggered it is given back to the caster's side
    /// (BattleCalculator.RefundSpell), once.
    /// </summary>
    public class BattleAbilityRefundSpell : BattleAbility {
        public override bool Process() {
            if (!EffectAbility.Applied && EffectAbility.DependedAbilityData != null) {
                BattleCalculator.RefundSpell(EffectAbility.Caster.Side, EffectAbility.DependedAbilityData);
            }
            EffectAbility.Applied = true;
            return true;
        }
    }
}

namespace BattleEmulation {
    /// <summary>
    /// A STOP_EFFECTS effect (dispel): it ends at once every effect on the object that was cast by
    /// the other side than its own caster's (an ally's dispel lifts enemy debuffs, an enemy's
    /// lifts the buffs).
    /// </summary>
    public class BattleAbilityStopEffects : BattleAbility {
        public override bool Process() {
            var casterSide = EffectAbility.Caster.Side;
            foreach (var effectAbility in Owner.GetEffectAbilities()) {
                StopIfOpposite(effectAbility, casterSide);
            }
            foreach (var effectAbility in Owner.GetPendingEffectAbilities()) {
                StopIfOpposite(effectAbility, casterSide);
            }
            EffectAbility.Applied = true;
            return true;
        }

        private void StopIfOpposite(BattleEffectAbility effectAbility, Sh.ServerInteraction.BattleObject.Types.Side casterSide) {
            if (effectAbility == EffectAbility || effectAbility.BattleAbility == null) {
                return;
            }
            if (effectAbility.Caster.Side != casterSide) {
                Owner.StopEffectAbility(effectAbility);
            }
        }
    }
}

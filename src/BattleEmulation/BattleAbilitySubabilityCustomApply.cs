namespace BattleEmulation {
    /// <summary>
    /// A SUBABILITY_CUSTOM_APPLY effect: a delayed charge; when its duration has run out on an
    /// object that is still alive, the caster's sub-abilities go off from it. Removed early, it
    /// does nothing.
    /// </summary>
    public class BattleAbilitySubabilityCustomApply : BattleAbility {
        private bool _released;

        protected override void OnStop() {
            if (_released || !Owner.IsAlive() || EffectAbility.EndTime - Owner.BattleTime > 0.01) {
                return;
            }
            _released = true;
            EffectAbility.Caster.CheckSubAbilities(EffectAbility.AbilityData, EffectAbility.DependedValue, Owner, true,
                EffectAbility.Targets, EffectAbility.Context);
        }
    }
}

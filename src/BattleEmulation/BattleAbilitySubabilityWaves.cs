namespace BattleEmulation {
    /// <summary>
    /// A SUBABILITY_WAVES effect: when it lands on an object the caster's sub-abilities go off
    /// from there, with the objects hit by the wave as their depended targets.
    /// </summary>
    public class BattleAbilitySubabilityWaves : BattleAbility {
        protected override void OnStart() {
            EffectAbility.Caster.CheckSubAbilities(EffectAbility.AbilityData, EffectAbility.DependedValue, Owner, true,
                EffectAbility.Targets, EffectAbility.Context);
        }
    }
}

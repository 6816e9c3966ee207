namespace BattleEmulation {
    /// <summary>
    /// A CHANGE_ATTACK_TARGET effect (taunt): the unit drops its target and, while the effect
    /// lasts, its targeting picks the caster (BattleTargetingHelper); when it ends the unit picks
    /// anew.
    /// </summary>
    public class BattleAbilityChangeTarget : BattleAbility {
        public override bool Process() {
            var unit = OwnerUnit;
            if (unit == null || !unit.IsAlive()) {
                return false;
            }
            EffectAbility.Applied = true;
            return true;
        }

        protected override void OnStart() {
            OwnerUnit.DropAttackTarget();
        }

        protected override void OnStop() {
            OwnerUnit.DropAttackTarget();
        }
    }
}

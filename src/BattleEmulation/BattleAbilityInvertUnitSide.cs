namespace BattleEmulation {
    /// <summary>
    /// An INVERT_UNIT_SIDE effect (mind control): the unit fights for the other side for the
    /// control duration and returns to its own side when it ends.
    /// </summary>
    public class BattleAbilityInvertUnitSide : BattleAbility {
        public override bool Process() {
            var unit = OwnerUnit;
            if (unit == null || !unit.IsAlive()) {
                return false;
            }
            EffectAbility.Applied = true;
            return true;
        }

        protected override void OnStart() {
            OwnerUnit.InverseSide();
        }

        protected override void OnStop() {
            OwnerUnit.RecoverSide();
        }

        protected override void OnAbort() {
            OwnerUnit.RecoverSide();
        }
    }
}

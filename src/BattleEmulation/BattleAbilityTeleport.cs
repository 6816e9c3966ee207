namespace BattleEmulation {
    /// <summary>
    /// A TELEPORT effect: the unit leaves the field (it cannot be targeted or hit) for the
    /// teleport duration and comes back Idle where it was; a zone change ends it.
    /// </summary>
    public class BattleAbilityTeleport : BattleAbility {
        public override bool Process() {
            var unit = OwnerUnit;
            if (unit == null || !unit.IsAlive()) {
                return false;
            }
            EffectAbility.Applied = true;
            return true;
        }

        protected override void OnStart() {
            OwnerUnit.SetCurState(BattleObjectState.Teleport);
        }

        protected override void OnStop() {
            ComeBack();
        }

        protected override void OnAbort() {
            ComeBack();
        }

        private void ComeBack() {
            if (OwnerUnit.IsTeleport()) {
                OwnerUnit.SetCurState(BattleObjectState.Idle);
            }
        }

        public override bool ShouldStopOnZoneChange() {
            return true;
        }
    }
}

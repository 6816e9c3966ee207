/*
 * Keeps the owner unit in the Disabled state while this effect runs. Process only marks the effect
 * applied on a living unit. OnStart switches the state unless the unit is teleporting, and both
 * stopping and aborting go through Release.
 */
using Sh.Settings;

namespace BattleEmulation {
    /// <summary>
    /// A DISABLE effect (stun): the unit stands Disabled and neither moves nor casts until the
    /// last disable on it has ended.
    /// </summary>
    public class BattleAbilityDisable : BattleAbility {
        public override bool Process() {
            var unit = OwnerUnit;
            if (unit == null || !unit.IsAlive()) {
                return false;
            }
            EffectAbility.Applied = true;
            return true;
        }

        protected override void OnStart() {
            if (OwnerUnit.IsAlive() && !OwnerUnit.IsTeleport()) {
                OwnerUnit.SetCurState(BattleObjectState.Disabled);
            }
        }

        protected override void OnStop() {
            Release();
        }

        protected override void OnAbort() {
            Release();
        }

        /// <summary>
        /// Returns the unit to Idle only if it is still Disabled and no other DISABLE effect on it
        /// has a running BattleAbility, so overlapping stuns hold the unit until the last one ends.
        /// </summary>
        private void Release() {
            var unit = OwnerUnit;
            if (!unit.IsDisabled()) {
                return;
            }
            foreach (var other in unit.GetEffectAbilitiesByType(Ability.Types.Type.DISABLE)) {
                if (other != EffectAbility && other.BattleAbility != null && !other.BattleAbility.IsStopped) {
                    return;
                }
            }
            unit.SetCurState(BattleObjectState.Idle);
        }
    }
}

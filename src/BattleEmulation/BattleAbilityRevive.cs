using System;
using Sh.Settings;

namespace BattleEmulation {
    /// <summary>
    /// A REVIVE effect on a dead or dying unit: the unit lies in the Revive state for the revive
    /// duration and then stands up with the entry's revive health (a share of its max health or
    /// a fixed amount, at least 1). An aborted revive leaves it dead.
    /// </summary>
    public class BattleAbilityRevive : BattleAbility {
        public override bool Process() {
            var unit = OwnerUnit;
            if (unit == null || (unit.IsAlive() && !unit.IsDying())) {
                return false;
            }
            EffectAbility.Applied = true;
            return true;
        }

        protected override void OnStart() {
            OwnerUnit.SetCurState(BattleObjectState.Revive);
        }

        protected override void OnStop() {
            var unit = OwnerUnit;
            unit.Resurrector = null;
            if (unit.IsDead() || unit.IsAlive()) {
                return;
            }
            var entry = EffectAbility.AbilityData.AbilityEntry.GetExtension(ReviveAbilityEntry.Ext);
            var health = entry == null
                ? unit.MaxHealth
                : BattleHelper.GetModifiedValue(entry.ReviveHealth, unit.MaxHealth, EffectAbility.DependedValue,
                    BattleCalculator.SyncedRandom);
            health = Math.Max(1, Math.Min(unit.MaxHealth, Math.Round(health)));
            unit.SetCurStat(UnitStat.HEALTH, health);
            unit.SetCurState(BattleObjectState.Idle);
            EffectAbility.ResultValue = (int) health;
        }

        protected override void OnAbort() {
            OwnerUnit.Resurrector = null;
        }
    }
}

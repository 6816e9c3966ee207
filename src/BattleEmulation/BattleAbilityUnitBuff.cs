using System.Collections.Generic;
using Sh.Settings;

namespace BattleEmulation {
    /// <summary>
    /// A BUFF on a unit: besides the multipliers read from it, it changes the unit's current stats
    /// by its stat modifiers while it lasts and gives back exactly what it changed when it ends.
    /// </summary>
    public class BattleAbilityUnitBuff : BattleAbilityBuff {
        private readonly List<KeyValuePair<UnitStat, double>> _appliedDeltas = new List<KeyValuePair<UnitStat, double>>();

        protected override void OnStart() {
            var unit = OwnerUnit;
            if (unit == null) {
                return;
            }
            var buffEntry = EffectAbility.AbilityData.AbilityEntry.GetExtension(BuffAbilityEntry.Ext);
            if (buffEntry == null) {
                return;
            }
            foreach (var statModifier in buffEntry.StatsModifiersList) {
                var oldValue = unit.GetCurStat(statModifier.Type);
                var delta = BattleHelper.GetModifiedValue(statModifier.StatModifier, oldValue, EffectAbility.DependedValue,
                    BattleCalculator.SyncedRandom);
                var newValue = unit.SetCurStat(statModifier.Type, oldValue + delta);
                _appliedDeltas.Add(new KeyValuePair<UnitStat, double>(statModifier.Type, newValue - oldValue));
            }
        }

        protected override void OnStop() {
            RevertStats();
        }

        protected override void OnAbort() {
            RevertStats();
        }

        private void RevertStats() {
            var unit = OwnerUnit;
            if (unit == null) {
                return;
            }
            foreach (var delta in _appliedDeltas) {
                unit.SetCurStat(delta.Key, unit.GetCurStat(delta.Key) - delta.Value);
            }
            _appliedDeltas.Clear();
        }
    }
}

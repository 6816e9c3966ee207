/*
 * Works out how long a battle may last from the stored battle settings. An OVERRIDE_BATTLE_TIME
 * modifier on the battle wins outright. Otherwise the duration configured for the battle type is
 * used, falling back to the default duration. For clan battles that per-type duration is
 * multiplied by the number of distinct waves with units on the larger side. SetData must supply
 * settings before GetBattleTimeout is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sh.ServerInteraction;
using Sh.Settings;
using BattleType = Sh.Settings.BattleType;

namespace Sh {
    public class DataHelperBattle {
        private BattleSettings _battleSettings;

        public void SetData(BattleSettings battleSettings) {
            _battleSettings = battleSettings;
        }

        public float GetBattleTimeout(BattleInitialState battle) {
            // Only the first override modifier counts; any later ones are ignored.
            var overrideModifier = battle.ModifiersList.FirstOrDefault(m => m.Type == BattleModifier.Types.BattleModifierType.OVERRIDE_BATTLE_TIME);
            if (overrideModifier != null) {
                return overrideModifier.GetExtension<OverrideBattleTimeModifier>(OverrideBattleTimeModifier.Ext).BattleTime;
            }
            switch (battle.BattleType) {
                case BattleType.CLAN_BATTLE_TYPE: {
                    var attackerSquadsCount = GetSquadsCount(battle.ObjectsList, BattleObject.Types.Side.ATTACKER);
                    var defenderSquadsCount = GetSquadsCount(battle.ObjectsList, BattleObject.Types.Side.DEFENDER);
                    var maxSquadsCount = Math.Max(attackerSquadsCount, defenderSquadsCount);
                    // Example: attackers with units in waves 1, 2 and 3 and defenders in waves 1
                    // and 2 give 3; with a type duration of 60 that yields 180. If neither side
                    // has units, the count and the timeout are 0.
                    var battleDuration = maxSquadsCount * GetBattleDurationForType(battle.BattleType);
                    return battleDuration;
                }
            }
            return GetBattleDurationForType(battle.BattleType);
        }

        private float GetBattleDurationForType(BattleType type) {
            var battleDuration = _battleSettings.BattleDurationsList.FirstOrDefault(bd => bd.BattleType == type);
            if (battleDuration == null) {
                return _battleSettings.DefaultBattleDuration;
            }

            return battleDuration.Duration;
        }

        private static int GetSquadsCount(IEnumerable<BattleObject> objects, BattleObject.Types.Side side) {
            // Objects without a unit are ignored, and Distinct makes several units in the same
            // wave count once.
            return objects.Where(o => o.Side == side && o.HasUnit).Select(o => o.WaveNum).Distinct().Count();
        }
    }
}

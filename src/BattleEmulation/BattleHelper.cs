using System;
using System.Collections.Generic;
using System.Linq;
using Sh.ServerInteraction;
using Sh.Settings;

namespace BattleEmulation {
    /// <summary>
    /// Formulas the battle objects share.
    /// </summary>
    public static class BattleHelper {
        /// <summary>
        /// The extra damage a unit's MAGIC stat gives an ability: magic times the ability's magic
        /// bonus modifier, rounded; abilities without a modifier get none.
        /// </summary>
        public static int GetCalculatedMagicBonus(Ability ability, double magic) {
            if (ability == null || !ability.HasMagicBonusModifier) {
                return 0;
            }
            return (int) Math.Round(magic * ability.MagicBonusModifier);
        }

        /// <summary>
        /// The amount a ValueModifier gives: a fixed or randomly drawn absolute amount, otherwise a
        /// fixed or drawn share of baseValue (of dependedValue when the modifier is Depended, e.g.
        /// a heal of 30% of the damage just dealt).
        /// </summary>
        public static double GetModifiedValue(ValueModifier modifier, double baseValue, int dependedValue,
            SyncedRandom random) {
            if (modifier == null) {
                return 0;
            }
            if (modifier.HasDepended && modifier.Depended) {
                baseValue = dependedValue;
            }
            if (modifier.HasAbsolute) {
                return modifier.Absolute;
            }
            if (modifier.HasAbsoluteRandom) {
                return random.Range(modifier.AbsoluteRandom.Min, modifier.AbsoluteRandom.Max);
            }
            if (modifier.HasRelative) {
                return modifier.Relative * baseValue;
            }
            if (modifier.HasRelativeRandom) {
                var range = modifier.RelativeRandom.ValueRange;
                return random.Range((double) range.Min, (double) range.Max) * baseValue;
            }
            return 0;
        }

        /// <summary>
        /// The result as the defender sees it: the outcome turned over and the sides and
        /// participants swapped; the attacker's changes are dropped, as they are not the viewer's.
        /// </summary>
        public static BattleResult SwitchSides(BattleResult result) {
            var state = result.InitialState;
            var objects = state.ObjectsList.Select(o => new Sh.ServerInteraction.BattleObject(o.Id,
                o.Side == Sh.ServerInteraction.BattleObject.Types.Side.ATTACKER ? Sh.ServerInteraction.BattleObject.Types.Side.DEFENDER
                    : o.Side == Sh.ServerInteraction.BattleObject.Types.Side.DEFENDER ? Sh.ServerInteraction.BattleObject.Types.Side.ATTACKER : o.Side,
                o.Unit, o.WaveNum)).ToList();
            var switchedState = new BattleInitialState(state.BattleType, objects, state.ModifiersList, state.Defender, state.Attacker);
            return new BattleResult(result.Result == BattleResultType.WIN ? BattleResultType.DEFEAT : BattleResultType.WIN, switchedState);
        }

        /// <summary>
        /// How many waves were passed: the (zero based) wave the last turn had reached; 0 without turns.
        /// </summary>
        public static int GetLastPassedWave(IList<BattleTurn> turns) {
            return turns.Count == 0 ? 0 : turns[turns.Count - 1].WaveNum;
        }

        /// <summary>
        /// The highest wave number of the objects (zero based); 0 without objects.
        /// </summary>
        public static int GetLastWaveNum(IEnumerable<Sh.ServerInteraction.BattleObject> objects) {
            return objects.Select(o => o.WaveNum).DefaultIfEmpty(0).Max();
        }
    }
}

using System;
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
    }
}

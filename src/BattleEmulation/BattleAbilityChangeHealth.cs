/*
 * Applies a health change to the owner unit once. Each damage entry is scaled by
 * BattleHelper.GetModifiedValue against the unit's maximum health and the effect's depended value.
 * Magical entries also gain the caster's magic bonus, and the rounded amount goes through
 * unit.Damage. A heal follows if the unit is still alive. The sum actually dealt becomes
 * EffectAbility.ResultValue and Applied is set, and only then do nonzero totals fire CAUSE_DAMAGE
 * and CAUSE_HEAL triggers.
 */
using Sh.Settings;

namespace BattleEmulation {
    /// <summary>
    /// A CHANGE_HEALTH effect: deals its damage entries to the unit (through armor, shields and
    /// the multipliers of BattleUnit.Damage) and heals it, once, when it lands; the amount is the
    /// effect's result for the sub-abilities.
    /// </summary>
    public class BattleAbilityChangeHealth : BattleAbility {
        public override bool Process() {
            var unit = OwnerUnit;
            // A dead or dying owner takes no effect: false is returned and neither ResultValue nor
            // Applied is touched.
            if (unit == null || !unit.IsAlive() || unit.IsDying()) {
                return false;
            }
            var abilityData = EffectAbility.AbilityData;
            var entry = abilityData.AbilityEntry.GetExtension(ChangeHealthAbilityEntry.Ext);
            var caster = EffectAbility.Caster;
            var casterUnit = caster as BattleUnit;
            var random = BattleCalculator.SyncedRandom;
            var result = 0;
            var damaged = 0;
            var healed = 0;

            if (entry != null) {
                foreach (var damageModifier in entry.DamageList) {
                    // Checked before every entry, so once one entry kills the unit the remaining
                    // entries are not dealt.
                    if (!unit.IsAlive() || unit.IsDying()) {
                        break;
                    }
                    var value = BattleHelper.GetModifiedValue(damageModifier.DamageModifier, unit.MaxHealth,
                        EffectAbility.DependedValue, random);
                    // The magic bonus needs a BattleUnit caster; from any other caster a magical
                    // entry gets only its modified value.
                    if (damageModifier.Type == DamageType.MAGICAL && casterUnit != null) {
                        value += BattleHelper.GetCalculatedMagicBonus(abilityData.Ability, casterUnit.GetCurStat(UnitStat.MAGIC));
                    }
                    var damage = (int) System.Math.Round(value);
                    // Rounding comes before this check, so 0.4 rounds to 0 and is skipped, while
                    // 1.6 rounds to 2 and is dealt.
                    if (damage <= 0) {
                        continue;
                    }
                    // damaged sums what Damage returns, not the amounts requested.
                    damaged += unit.Damage(caster, abilityData,
                        new DamageEntry(damageModifier.Type, damage, false, caster.DamageBypassesArmor(), true));
                }
                if (entry.HasHeal && unit.Healable && unit.IsAlive()) {
                    var value = BattleHelper.GetModifiedValue(entry.Heal, unit.MaxHealth, EffectAbility.DependedValue, random);
                    healed = unit.Heal(caster, abilityData, (int) System.Math.Round(value));
                }
            }
            result = damaged + healed;
            EffectAbility.ResultValue = result;
            EffectAbility.Applied = true;

            // Each trigger receives the amount actually dealt, and none fires when that amount is
            // 0.
            if (damaged > 0) {
                BattleCalculator.CheckActivateAbilities(ActivateType.CAUSE_DAMAGE, abilityData, caster, unit, damaged,
                    null, AbilityCastContext.Default);
            }
            if (healed > 0) {
                BattleCalculator.CheckActivateAbilities(ActivateType.CAUSE_HEAL, abilityData, caster, unit, healed,
                    null, AbilityCastContext.Default);
            }
            return true;
        }
    }
}

using System;
using System.Collections.Generic;
using Sh;
using Sh.Settings;

namespace BattleEmulation {
    /// <summary>
    /// The expected damage per second of a unit's default attack: the mean of each damage range
    /// with the unit's matching damage modifiers and its magic bonus, raised by the expected crits
    /// (the crit chance the FIGHTER level gives), over the attack's cycle (cast time or cooldown,
    /// whichever is longer).
    /// </summary>
    public class DPSCalculator {
        public double DamagePerHit { get; private set; }
        public double Dps { get; private set; }

        public DPSCalculator(AbilityEntry attackAbilityEntry, IBattleDataProvider dataProvider, int fighter, double magic,
            IList<VariableDamage> damageModifiers) {
            var ability = dataProvider.AbilityData.GetAbilityByEntry(attackAbilityEntry);
            var attackEntry = attackAbilityEntry.GetExtension(DefaultAttackAbilityEntry.Ext);
            double damage = 0;
            if (attackEntry != null) {
                foreach (var variableDamage in attackEntry.DamageList) {
                    damage += (variableDamage.ValueRange.Min + variableDamage.ValueRange.Max) / 2.0;
                    foreach (var modifier in damageModifiers) {
                        if (modifier.Type == variableDamage.Type) {
                            damage += (modifier.ValueRange.Min + modifier.ValueRange.Max) / 2.0;
                        }
                    }
                    if (variableDamage.Type == DamageType.MAGICAL) {
                        damage += BattleHelper.GetCalculatedMagicBonus(ability, magic);
                    }
                }
            }

            double critChance = 0;
            var hiddenStats = dataProvider.StatData.GetHiddenStatValues(new UnitStatValue(UnitStat.FIGHTER, fighter), false);
            foreach (var statValue in hiddenStats) {
                if (statValue.Type == UnitStat.CRITICAL_CHANCE) {
                    critChance = Math.Max(0, Math.Min(1, statValue.Value));
                }
            }
            var defaultAttackAbility = ability.GetExtension(DefaultAttackAbility.Ext);
            if (critChance > 0 && defaultAttackAbility != null && attackEntry != null) {
                var critMultiplier = dataProvider.AbilityData.GetDefaultAttackAbilityCriticalMultiplier(defaultAttackAbility, attackEntry);
                damage *= 1 + critChance * (critMultiplier - 1);
            }
            DamagePerHit = damage;

            // The same cast time as BattleObject.UseAbility: zero counts as 1.
            double cycle = ability.Duration > float.Epsilon ? ability.Duration : 1;
            if (ability.HasCooldown && ability.Cooldown > cycle) {
                cycle = ability.Cooldown;
            }
            Dps = damage / cycle;
        }
    }
}

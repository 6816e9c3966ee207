/*
 * Indexes abilities by id and resolves the abilities that parameter lists point to. SetData keeps
 * the given list and rebuilds a dictionary keyed by id. Every lookup, whether by id, by entry or
 * through a parameter list, goes through that dictionary, and an unknown id logs a warning and an
 * error and yields null. The default-attack helpers take the first ability parameter whose ability
 * has DEFAULT_ATTACK type. Two numeric helpers derive a critical multiplier and an attack period,
 * each with fallbacks.
 */
using System;
using System.Collections.Generic;
using BattleEmulation;
using Sh.ServerInteraction;
using Sh.Settings;

namespace Sh {
    public class DataHelperAbility : IDataHelperAbility {
        private IList<Ability> _abilitiesList;

        private readonly Dictionary<int, Ability> _abilitiesIndex = new Dictionary<int, Ability>();

        public void SetData(IList<Ability> abilitiesList) {
            _abilitiesList = abilitiesList;
            // Clearing first means abilities missing from a later SetData call are no longer found
            // by id.
            _abilitiesIndex.Clear();
            foreach (var ability in _abilitiesList) {
                // With duplicate ids the last ability wins in the index, while GetAbilitiesList
                // still returns every entry.
                _abilitiesIndex[ability.Id] = ability;
            }
        }

        public IList<Ability> GetAbilitiesList() {
            return _abilitiesList;
        }

        public Ability GetAbilityById(int id) {
            if (_abilitiesIndex.TryGetValue(id, out var abilityData))
                return abilityData;
            PortableLog.Warning(string.Format("DataHelperAbility.GetAbilityById no ability {0}", id));
            PortableLog.Error("DataHelperAbility.GetAbilityById no ability");
            return null;
        }

        public Ability GetAbilityByEntry(AbilityEntry abilityEntry) {
            return GetAbilityById(abilityEntry.AbilityId);
        }

        /// <summary>
        /// Returns the getter result for the first ability parameter whose ability type matches, or
        /// null when none does. A missing ability id makes GetAbilityByEntry return null, so
        /// that parameter is skipped.
        /// </summary>
        private T FindAbility<T>(IList<ParameterEntry> parameters, Func<Ability.Types.Type, bool> predicate, Func<Ability, AbilityEntry, T> getter) where T : class {
            foreach (var parameterEntry in parameters) {
                if (parameterEntry.Type != ParameterEntry.Types.Type.ABILITY_PARAMETER)
                    continue;
                // The extension is read only after the type check above, because only
                // ABILITY_PARAMETER entries carry an AbilityParameterEntry.
                var abilityParameterEntry = parameterEntry.GetExtension<AbilityParameterEntry>(AbilityParameterEntry.Ext);
                var abilityEntry = abilityParameterEntry.AbilityEntry;
                var ability = GetAbilityByEntry(abilityEntry);
                if (ability != null && predicate(ability.Type))
                    return getter(ability, abilityEntry);
            }
            return null;
        }

        public DefaultAttackAbilityEntry GetDefaultAttackAbilityEntry(EquipmentEntry equipmentEntry) {
            return GetDefaultAttackAbilityEntry(equipmentEntry.ParametersList);
        }

        public DefaultAttackAbilityEntry GetDefaultAttackAbilityEntry(IList<ParameterEntry> parameters) {
            // The search returns the matched AbilityEntry itself; when no parameter matches it is
            // null and the ?. makes the result null too.
            var abilityEntry = FindAbility(parameters, type => type == Ability.Types.Type.DEFAULT_ATTACK, (data, entry) => entry);
            return abilityEntry?.GetExtension<DefaultAttackAbilityEntry>(DefaultAttackAbilityEntry.Ext);
        }

        public Ability GetDefaultAttackAbility(EquipmentEntry equipmentEntry) {
            return GetDefaultAttackAbility(equipmentEntry.ParametersList);
        }

        public Ability GetDefaultAttackAbility(IList<ParameterEntry> parameters) {
            // Same search as the entry variant, but it returns the resolved Ability record instead
            // of the per-item entry.
            return FindAbility(parameters, type => type == Ability.Types.Type.DEFAULT_ATTACK, (data, entry) => data);
        }

        public float GetDefaultAttackAbilityCriticalMultiplier(DefaultAttackAbility ability, DefaultAttackAbilityEntry abilityEntry) {
            var multiplier = abilityEntry.CriticalMultiplier;
            // A multiplier set on the entry wins. Otherwise the minimum of the ability's range is
            // used, so an entry without a value and an ability range of 1.5 to 2.0 gives 1.5.
            if (!abilityEntry.HasCriticalMultiplier && ability.HasCriticalMultiplier) {
                multiplier = ability.CriticalMultiplier.ValueRange.Min;
            }
            return multiplier;
        }

        public float GetAttackAbilityPeriod(Ability ability) {
            // Cooldown is used only when it is set and above float.Epsilon; otherwise Duration if
            // above epsilon; otherwise 1. Example: cooldown 0 and duration 2.5 give 2.5, and both
            // zero give 1.
            return ability.HasCooldown && ability.Cooldown > float.Epsilon
                           ? ability.Cooldown
                           : ability.Duration > float.Epsilon
                           ? ability.Duration
                           : 1f;
        }
    }
}

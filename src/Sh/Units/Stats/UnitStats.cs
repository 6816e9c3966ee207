using System.Collections.Generic;
using BattleEmulation;
using Sh.ServerInteraction;
using Sh.Settings;

namespace Sh.Units.Stats
{
    /// <summary>
    /// The stats of a unit: its own base values, the stat modifiers of its default equipment, and
    /// those of the equipment it wears. A stat with modifiers is (base + absolute modifiers) *
    /// (1 + relative modifiers): base 100 with +20 and +10% gives 132.
    /// </summary>
    public class UnitStats
    {
        private readonly Dictionary<UnitStat, float> _baseValues = new Dictionary<UnitStat, float>();
        private readonly List<UnitStatModifier> _defaultEquipmentModifiers = new List<UnitStatModifier>();
        private readonly List<UnitStatModifier> _equipmentModifiers = new List<UnitStatModifier>();
        private readonly Dictionary<UnitStat, float> _currentValues = new Dictionary<UnitStat, float>();

        /// <summary>
        /// Base values come from the entry's stats, with health raised by what its fighter level
        /// gives when both are present; modifiers come from the stat parameters of the default
        /// equipment and of the equipment in the unit's slots.
        /// </summary>
        public static UnitStats CreateFromEntry(UnitEntry entry, DataHelperStat statData)
        {
            var stats = new UnitStats();
            foreach (var statValue in entry.StatsList)
            {
                stats._baseValues[statValue.Type] = statValue.Value;
            }
            if (stats.Contains(UnitStat.FIGHTER) && stats.Contains(UnitStat.HEALTH))
            {
                stats._baseValues[UnitStat.HEALTH] = statData.GetCorrectedHealth(entry.StatsList).Value;
            }
            foreach (var equipment in entry.BaseEquipmentsList)
            {
                stats._defaultEquipmentModifiers.AddRange(DataHelperStat.GetParametersStatModifiers(equipment.ParametersList));
            }
            foreach (var slot in entry.SlotsList)
            {
                stats._equipmentModifiers.AddRange(DataHelperStat.GetParametersStatModifiers(slot.Equipment.ParametersList));
            }
            return stats;
        }

        /// <summary>
        /// A copy with the same base values and default equipment; withEquipment also keeps the
        /// modifiers of the worn equipment.
        /// </summary>
        public UnitStats Clone(bool withEquipment)
        {
            var clone = new UnitStats();
            foreach (var pair in _baseValues)
            {
                clone._baseValues[pair.Key] = pair.Value;
            }
            clone._defaultEquipmentModifiers.AddRange(_defaultEquipmentModifiers);
            if (withEquipment)
            {
                clone._equipmentModifiers.AddRange(_equipmentModifiers);
            }
            return clone;
        }

        public bool Contains(UnitStat stat)
        {
            return _baseValues.ContainsKey(stat);
        }

        /// <summary>
        /// 0 for a stat the unit does not have.
        /// </summary>
        public UnitStatValue GetBase(UnitStat stat)
        {
            float value;
            _baseValues.TryGetValue(stat, out value);
            return new UnitStatValue(stat, value);
        }

        public UnitStatValue GetBaseWithModifiers(UnitStat stat)
        {
            float absolute = 0;
            float relative = 0;
            AddModifiers(_defaultEquipmentModifiers, stat, ref absolute, ref relative);
            AddModifiers(_equipmentModifiers, stat, ref absolute, ref relative);
            return new UnitStatValue(stat, (GetBase(stat).AsFloat() + absolute) * (1 + relative));
        }

        /// <summary>
        /// Changes the current value of a stat (full, base with modifiers, until first changed), never below 0;
        /// limited keeps it at most the base with modifiers.
        /// </summary>
        public void DeltaCurrent(UnitStat stat, UnitStatValue delta, bool limited)
        {
            float max = GetBaseWithModifiers(stat).AsFloat();
            float current;
            if (!_currentValues.TryGetValue(stat, out current))
            {
                current = max;
            }
            current = System.Math.Max(0, current + delta.AsFloat());
            _currentValues[stat] = limited ? System.Math.Min(current, max) : current;
        }

        private static void AddModifiers(List<UnitStatModifier> modifiers, UnitStat stat, ref float absolute, ref float relative)
        {
            foreach (var modifier in modifiers)
            {
                if (modifier.Stat != stat)
                {
                    continue;
                }
                if (modifier.Relative)
                {
                    relative += modifier.Value;
                }
                else
                {
                    absolute += modifier.Value;
                }
            }
        }

        /// <summary>
        /// The stats of the production professions, each tied to the resource it produces.
        /// </summary>
        public static bool IsProduction(UnitStat stat)
        {
            switch (stat)
            {
                case UnitStat.BLACKSMITH:
                case UnitStat.SCRIBE:
                case UnitStat.COOK:
                case UnitStat.ALCHEMIST:
                case UnitStat.TREASURER:
                case UnitStat.CARPENTER:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// The resource a production stat produces; throws for a stat that is not a production
        /// one (see IsProduction).
        /// </summary>
        public static ResourceType GetSuitableResourceType(UnitStat stat)
        {
            switch (stat)
            {
                case UnitStat.BLACKSMITH:
                    return ResourceType.IRON;
                case UnitStat.SCRIBE:
                    return ResourceType.INK;
                case UnitStat.COOK:
                    return ResourceType.FOOD;
                case UnitStat.ALCHEMIST:
                    return ResourceType.MANA;
                case UnitStat.TREASURER:
                    return ResourceType.GOLD;
                case UnitStat.CARPENTER:
                    return ResourceType.WOOD;
                default:
                    throw new System.ArgumentOutOfRangeException("stat", stat, "not a production stat");
            }
        }
    }
}

/*
 * Serves unit stat descriptions and derived stat values from settings loaded by SetData. The
 * health bonus from the fighter stat comes from a table of fighter-to-health points, extrapolated
 * linearly past the highest point, and GetCorrectedHealth adds that bonus to base health. Hidden
 * stats, power and fighter-level damage come from the hidden-stats table keyed by a required stat
 * value. Static helpers turn parameter entries into UnitStatModifier values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sh.Settings;
using BattleEmulation;

namespace Sh
{
    public class DataHelperStat : IDataHelperStat
    {
        private readonly Dictionary<UnitStat, UnitStatDescription> _unitStats = new Dictionary<UnitStat, UnitStatDescription>();
        private HiddenStatsSettings _hiddenStatsSettings;
        private FighterToHealthRelation _fighterToHealthRelation;

        public void SetData(IList<UnitStatDescription> unitStatsList, HiddenStatsSettings hiddenStatsSettings, FighterToHealthRelation fighterToHealthRelation)
        {
            // Clearing first means a reload replaces old data; a later entry with the same Type
            // overwrites an earlier one.
            _unitStats.Clear();
            for (int i = 0; i < unitStatsList.Count; i++)
            {
                _unitStats[unitStatsList[i].Type] = unitStatsList[i];
            }
            _hiddenStatsSettings = hiddenStatsSettings;
            _fighterToHealthRelation = fighterToHealthRelation;
        }

        public int GetHealthFromFighter(int fighter)
        {
            // No relation settings means no health bonus.
            if (_fighterToHealthRelation == null)
            {
                return 0;
            }
            int maxStoredFighter = 0;

            FighterToHealthRelation.Types.Relation maxRelation = null;
            foreach (FighterToHealthRelation.Types.Relation relation in _fighterToHealthRelation.RelationsList)
            {
                // Tracks the highest-Fighter relation for extrapolation; since the maximum starts
                // at 0, relations with Fighter at or below 0 never become the base.
                if (maxStoredFighter < relation.Fighter)
                {
                    maxStoredFighter = relation.Fighter;
                    maxRelation = relation;
                }
                if (fighter == relation.Fighter)
                {
                    return relation.Health;
                }
            }

            // An exact match has already returned; otherwise health grows by Delta per point above
            // the highest stored fighter. With points (1, 100), (5, 300) and Delta 20, fighter 8
            // gives 300 + 3 × 20 = 360, and fighter 3 gives 300 since delta clamps to 0.
            int delta = Math.Max((fighter - maxStoredFighter), 0);
            return (maxRelation != null? maxRelation.Health : 0) + delta * _fighterToHealthRelation.Delta;
        }

        public UnitStatValue GetCorrectedHealth(IList<UnitStatValue> unitStatValueList)
        {
            // Both stats must be present or First throws; the fighter value is rounded before the
            // lookup.
            UnitStatValue fighter = unitStatValueList.First(x => x.Type == UnitStat.FIGHTER);
            UnitStatValue health = unitStatValueList.First(x => x.Type == UnitStat.HEALTH);
            return new UnitStatValue(UnitStat.HEALTH, (health.Value + GetHealthFromFighter(MathUtils.RoundToInt(fighter.Value))));
        }

        public IList<UnitStatValue> GetHiddenStatValues(UnitStatValue unitStatValue, bool isAntiStat)
        {
            // Returns an empty list when settings are absent, the stat is not the required one,
            // there are no hidden stats, or the value is effectively zero.
            if (_hiddenStatsSettings == null || _hiddenStatsSettings.RequiredStat != unitStatValue.Type || _hiddenStatsSettings.HiddenStatsNullOrEmpty || Math.Abs(unitStatValue.Value) < float.Epsilon)
            {
                return new List<UnitStatValue>();
            }

            HiddenStatsSettings.Types.HiddenStatValues maxHiddenStatsValue = _hiddenStatsSettings.HiddenStatsList[0];
            for (int i = 0; i < _hiddenStatsSettings.HiddenStatsList.Count; i++)
            {
                var hiddenStatValues = _hiddenStatsSettings.HiddenStatsList[i];
                if (maxHiddenStatsValue.RequiredStatValue < hiddenStatValues.RequiredStatValue)
                {
                    maxHiddenStatsValue = hiddenStatValues;
                }
                // Math.Round defaults to banker's rounding, so 2.5 matches 2 and 3.5 matches 4.
                if (hiddenStatValues.RequiredStatValue == (int) Math.Round(unitStatValue.Value))
                {
                    return (isAntiStat)? hiddenStatValues.AntiStatsList: hiddenStatValues.StatsList;
                }
            }

            // With no exact match, falls back to the entry with the highest RequiredStatValue,
            // e.g. entries 1, 2, 3 and value 7 yield entry 3.
            return (isAntiStat)? maxHiddenStatsValue.AntiStatsList: maxHiddenStatsValue.StatsList;
        }

        public string GetUnitStatIcon(UnitStat stat)
        {
            return GetUnitStatDescription(stat).Icon;
        }

        public UnitStatDescription GetUnitStatDescription(UnitStat stat)
        {
            UnitStatDescription unitStatDescription;
            if (_unitStats.TryGetValue(stat, out unitStatDescription))
            {
                return unitStatDescription;
            }
            PortableLog.Error("No unit stat description for " + stat);
            return UnitStatDescription.DefaultInstance;
        }

        public static List<UnitStatModifier> GetParametersStatModifiers(IList<ParameterEntry> parameters)
        {
            List<UnitStatModifier> list = new List<UnitStatModifier>();
            foreach (ParameterEntry parameter in parameters)
            {
                // Only stat parameters yield modifiers; damage and other kinds are skipped.
                if (parameter.Type == ParameterEntry.Types.Type.STAT_PARAMETER)
                {
                    StatParameterEntry statParameter = parameter.GetExtension<StatParameterEntry>(StatParameterEntry.Ext);
                    list.Add(StatValueModifierToUnitStatModifier(statParameter.StatsModifier));
                }
            }
            return list;
        }

        public static UnitStatModifier StatValueModifierToUnitStatModifier(StatValueModifier statValueModifier)
        {
            // Absolute takes precedence over relative; the bool marks relative, and a modifier
            // with neither becomes an absolute 0.
            if (statValueModifier.StatModifier.HasAbsolute)
            {
                return new UnitStatModifier(statValueModifier.Type, statValueModifier.StatModifier.Absolute, false);
            }
            if (statValueModifier.StatModifier.HasRelative)
            {
                return new UnitStatModifier(statValueModifier.Type, statValueModifier.StatModifier.Relative, true);
            }
            return new UnitStatModifier(statValueModifier.Type, 0, false);
        }

        public int GetUnitPower(int statValue)
        {
            // Requires hidden-stat settings from SetData; only an exact RequiredStatValue match
            // counts, otherwise the result is 0.
            var item = _hiddenStatsSettings.HiddenStatsList.FirstOrDefault(i => i.RequiredStatValue == statValue);
            return item != null ? item.Power : 0;
        }

        public IntRange GetDamageForFighterLevel(int statValue)
        {
            var item = _hiddenStatsSettings.HiddenStatsList.FirstOrDefault(i => i.RequiredStatValue == statValue);
            // Exact match only, with a 0–0 range otherwise.
            return item != null ? item.NoWeaponDamageModifier.ValueRange : new IntRange(0, 0);
        }
    }
}

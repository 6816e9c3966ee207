using System.Collections.Generic;
using System.Linq;
using Sh.Settings;

namespace Sh.Units.Stats
{
    /// <summary>
    /// Views of a unit's stats by kind. The classes of a unit are its professions: fighter,
    /// magic and the production stats.
    /// </summary>
    public class UnitStatsHelper
    {
        private static readonly UnitStat[] ClassStats =
        {
            UnitStat.FIGHTER, UnitStat.MAGIC, UnitStat.BLACKSMITH, UnitStat.SCRIBE, UnitStat.COOK,
            UnitStat.ALCHEMIST, UnitStat.TREASURER, UnitStat.CARPENTER,
        };

        private readonly UnitStats _stats;

        public UnitStatsHelper(UnitStats stats)
        {
            _stats = stats;
        }

        public static bool IsProductionStat(UnitStat stat)
        {
            return UnitStats.IsProduction(stat);
        }

        /// <summary>
        /// The base values of the class stats the unit has, highest first; equal values keep the
        /// order of ClassStats.
        /// </summary>
        public IList<UnitStatValue> GetSortedClassesBaseValues()
        {
            return ClassStats.Where(_stats.Contains)
                             .Select(_stats.GetBase)
                             .OrderByDescending(value => value.AsFloat())
                             .ToList();
        }
    }
}

using Sh.ServerInteraction;
using Sh.Settings;
using Sh.Units.Stats;

namespace Sh.Units.Power
{
    /// <summary>
    /// A unit's power as shown to the player: the power the hidden stats give its fighter level.
    /// </summary>
    public static class PowerHelper
    {
        public static int FromUnitEntry(UnitEntry unit)
        {
            UnitStats stats = UnitStats.CreateFromEntry(unit, DataHelper.StatData);
            return DataHelper.StatData.GetUnitPower(stats.GetBase(UnitStat.FIGHTER).ExactInt());
        }
    }
}

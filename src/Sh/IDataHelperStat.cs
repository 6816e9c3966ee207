using System.Collections.Generic;
using Sh.Settings;

namespace Sh {
    /// <summary>
    /// Stat lookups: health corrected by the fighter level, and the hidden stats a stat value
    /// brings.
    /// </summary>
    public interface IDataHelperStat {
        UnitStatValue GetCorrectedHealth(IList<UnitStatValue> unitStatValueList);
        IList<UnitStatValue> GetHiddenStatValues(UnitStatValue unitStatValue, bool isAntiStat);
    }
}

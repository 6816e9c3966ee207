using System.Collections.Generic;
using Sh.Settings;

namespace Sh {
    /// <summary>
    /// The stat an equipment item is shown by (damage, health, production, time reduction or
    /// none), made by DataHelperMainStat from the item's parameters.
    /// </summary>
    public interface IMainStat {
        IList<ParameterEntry> Parameters { get; }
    }
}

/*
 * Builds battle and class parameter slots, each created by the supplied factory delegate.
 */
using System.Collections.Generic;

namespace Sh.UnityUI
{
    public interface IEquipmentStatsController
    {
        IList<ParameterSlot> GetBattleParameters(System.Func<ParameterSlot> factoryMethod);
        IList<ParameterSlot> GetClassesParameters(System.Func<ParameterSlot> factoryMethod);
    }
}

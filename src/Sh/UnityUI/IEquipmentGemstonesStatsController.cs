/*
 * Builds battle and class parameter slots and gemstone slot views, creating each one through the
 * caller's factory delegate.
 */
using System.Collections.Generic;

namespace Sh.UnityUI
{
    public interface IEquipmentGemstonesStatsController
    {
        IList<ParameterSlot> GetBattleParameters(System.Func<ParameterSlot> factoryMethod);
        IList<ParameterSlot> GetClassesParameters(System.Func<ParameterSlot> factoryMethod);
        IList<GemstoneSlotView> GetGemstonesSlots(System.Func<GemstoneSlotView> factoryMethod);
    }
}

/*
 * Produces empty parameter slot views for an equipment entry through two interfaces. One interface
 * covers the item's own parameters, the other the parameters its gemstones add. Damage parameters
 * count as battle parameters and stat parameters count as class parameters. The caller's factory
 * makes every view, and the views are returned blank.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sh.Settings;
using Sh.UnityUI;

namespace Sh.ClientCore.Scripts.UnityUI.Dialogs.Equipment.Controllers
{
    /// <summary>
    /// One slot for each parameter of an item (damage ones as battle, stat ones as classes
    /// parameters), the gemstones' own, and one for each gemstone slot.
    /// </summary>
    public class EquipmentParametersController : IEquipmentStatsController, IEquipmentGemstonesStatsController
    {
        private readonly EquipmentEntry _entry;

        public EquipmentParametersController(EquipmentEntry entry)
        {
            _entry = entry;
        }

        /// <summary>
        /// The same method name appears on both interfaces, so each version is implemented
        /// explicitly. A caller gets one or the other depending on the interface it holds.
        /// </summary>
        IList<ParameterSlot> IEquipmentStatsController.GetBattleParameters(Func<ParameterSlot> factoryMethod)
        {
            return Create(_entry.ParametersList, ParameterEntry.Types.Type.DAMAGE_PARAMETER, factoryMethod);
        }

        IList<ParameterSlot> IEquipmentStatsController.GetClassesParameters(Func<ParameterSlot> factoryMethod)
        {
            return Create(_entry.ParametersList, ParameterEntry.Types.Type.STAT_PARAMETER, factoryMethod);
        }

        IList<ParameterSlot> IEquipmentGemstonesStatsController.GetBattleParameters(Func<ParameterSlot> factoryMethod)
        {
            return Create(GetGemstonesParameters(), ParameterEntry.Types.Type.DAMAGE_PARAMETER, factoryMethod);
        }

        IList<ParameterSlot> IEquipmentGemstonesStatsController.GetClassesParameters(Func<ParameterSlot> factoryMethod)
        {
            return Create(GetGemstonesParameters(), ParameterEntry.Types.Type.STAT_PARAMETER, factoryMethod);
        }

        public IList<GemstoneSlotView> GetGemstonesSlots(Func<GemstoneSlotView> factoryMethod)
        {
            // One new view is made per gemstone slot. The slot data is not passed to the factory,
            // so only the count matters.
            return _entry.GemstoneSlotsList.Select(slot => factoryMethod()).ToList();
        }

        /// <summary>
        /// The full parameters less the item's own.
        /// </summary>
        private IList<ParameterEntry> GetGemstonesParameters()
        {
            // This relies on the full list starting with the item's own parameters in the same
            // order. With 3 own parameters and a full list of 5, the last 2 are taken as the
            // gemstones' parameters.
            return DataHelperEquipment.GetFullEquipmentParameters(_entry, DataHelper.Gemstones).Skip(_entry.ParametersList.Count).ToList();
        }

        private static IList<ParameterSlot> Create(IEnumerable<ParameterEntry> parameters, ParameterEntry.Types.Type type, Func<ParameterSlot> factoryMethod)
        {
            // The factory is called once for each parameter of the requested type. Other types are
            // dropped, and the parameter itself never reaches the slot.
            return parameters.Where(parameter => parameter.Type == type).Select(parameter => factoryMethod()).ToList();
        }
    }
}

using System.Collections.Generic;
using System.Linq;
using Sh.ServerInteraction;
using Sh.Units.Stats;

namespace Sh.Units
{
    /// <summary>
    /// A unit of the location, made from the entry the server sends: its default equipment, the
    /// equipment in its slots, and its stats.
    /// </summary>
    public class Unit
    {
        private readonly List<EquippedItem> _defaultEquipment;
        private readonly List<EquippedItem> _equipment;
        private readonly UnitStats _stats;

        public Unit(UnitEntry entry, DataHelperStat statData)
        {
            _defaultEquipment = entry.BaseEquipmentsList.Select(equipment => new EquippedItem(equipment)).ToList();
            _equipment = entry.SlotsList.Select(slot => new EquippedItem(slot.Equipment)).ToList();
            _stats = UnitStats.CreateFromEntry(entry, statData);
        }

        public IList<EquippedItem> GetDefaultEquipmentContainer()
        {
            return _defaultEquipment;
        }

        public IList<EquippedItem> GetEquipmentContainer()
        {
            return _equipment;
        }

        public UnitStats GetStats()
        {
            return _stats;
        }
    }
}

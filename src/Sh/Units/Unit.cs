using System.Collections.Generic;
using System.Linq;
using Sh.ServerInteraction;
using Sh.Units.Stats;
using UnityEngine;

namespace Sh.Units
{
    /// <summary>
    /// A unit of the location, the component on the unit's object, made from the entry the server
    /// sends: its default equipment, the equipment in its slots, and its stats.
    /// </summary>
    public class Unit : MonoBehaviour
    {
        private List<EquippedItem> _defaultEquipment = new List<EquippedItem>();
        private List<EquippedItem> _equipment = new List<EquippedItem>();
        private UnitStats _stats;
        private int? _grownUpTime;

        public void Init(UnitEntry entry, DataHelperStat statData)
        {
            _defaultEquipment = entry.BaseEquipmentsList.Select(equipment => new EquippedItem(equipment)).ToList();
            _equipment = entry.SlotsList.Select(slot => new EquippedItem(slot.Equipment)).ToList();
            _stats = UnitStats.CreateFromEntry(entry, statData);
            _grownUpTime = entry.HasGrownUpTime ? entry.GrownUpTime : (int?)null;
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

        /// <summary>
        /// A born child stays a child until its grown-up time, in server-time seconds, has come.
        /// </summary>
        public bool IsChild()
        {
            return _grownUpTime.HasValue && GameTime.ServerTime < _grownUpTime.Value;
        }
    }
}

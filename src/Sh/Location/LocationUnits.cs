using System.Collections;
using System.Collections.Generic;
using Sh.ServerInteraction;
using Sh.Units;
using UnityEngine;

namespace Sh.Location
{
    /// <summary>
    /// The units living on the location, in the order they were added.
    /// </summary>
    public class LocationUnits : IEnumerable<Unit>
    {
        private readonly List<Unit> _units = new List<Unit>();

        public UnitsSelectionHelper SelectionHelper { get; private set; }

        public LocationUnits()
        {
            SelectionHelper = new UnitsSelectionHelper(this);
        }

        /// <summary>
        /// Makes a unit object for each entry, with its stats from the settings.
        /// </summary>
        public void Load(IEnumerable<UnitEntry> entries)
        {
            foreach (UnitEntry entry in entries)
            {
                Unit unit = new GameObject("Unit" + entry.Id).AddComponent<Unit>();
                unit.Init(entry, DataHelper.StatData);
                Add(unit);
            }
        }

        public void Add(Unit unit)
        {
            if (!_units.Contains(unit))
            {
                _units.Add(unit);
            }
        }

        public void Remove(Unit unit)
        {
            _units.Remove(unit);
        }

        /// <summary>
        /// The unit with the id, or null when none lives on the location.
        /// </summary>
        public Unit GetUnitById(int id)
        {
            return _units.Find(unit => unit != null && unit.Id == id);
        }

        public IEnumerator<Unit> GetEnumerator()
        {
            _units.RemoveAll(unit => unit == null);
            return _units.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}

using System.Collections;
using System.Collections.Generic;
using Sh.Units;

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

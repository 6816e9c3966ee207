using System.Collections.Generic;
using System.Linq;
using Sh.Location;
using UnityEngine;

namespace Sh.Units
{
    /// <summary>
    /// Finds the unit a tap points at. Units standing over each other are handed out in turn: each
    /// tap on the same spot gives the next of them.
    /// </summary>
    public class UnitsSelectionHelper
    {
        private readonly IEnumerable<Unit> _units;
        private Unit _lastFound;

        public UnitsSelectionHelper(IEnumerable<Unit> units)
        {
            _units = units;
        }

        /// <summary>
        /// True while any unit shows its selection mark.
        /// </summary>
        public bool HasSelected()
        {
            foreach (var unit in _units)
            {
                var visual = unit.GetComponent<UnitVisualController>();
                if (visual != null && visual.IsSelected)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The unit under the screen position that follows the one found last time, or null when
        /// no unit is there.
        /// </summary>
        public Unit FindCycled(Vector2 screenPosition)
        {
            List<Unit> found = _units.Where(unit => ScreenHitTest.Contains(unit.gameObject, screenPosition)).ToList();
            if (found.Count == 0)
            {
                return null;
            }
            int index = found.IndexOf(_lastFound);
            _lastFound = found[(index + 1) % found.Count];
            return _lastFound;
        }
    }
}

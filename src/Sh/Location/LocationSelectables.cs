using System.Collections.Generic;
using UnityEngine;

namespace Sh.Location
{
    /// <summary>
    /// The selectable objects placed on the location, in the order they were added.
    /// </summary>
    public class LocationSelectables
    {
        private readonly List<ISelectable> _selectables = new List<ISelectable>();

        public void Add(ISelectable selectable)
        {
            if (!_selectables.Contains(selectable))
            {
                _selectables.Add(selectable);
            }
        }

        public void Remove(ISelectable selectable)
        {
            _selectables.Remove(selectable);
        }

        /// <summary>
        /// The first selectable under the screen position, or null; destroyed ones are dropped.
        /// </summary>
        public ISelectable GetInScreenPosition(Vector2 screenPosition)
        {
            _selectables.RemoveAll(selectable => selectable == null || selectable.gameObject == null);
            foreach (var selectable in _selectables)
            {
                if (selectable.ContainsPoint(screenPosition))
                {
                    return selectable;
                }
            }
            return null;
        }
    }
}

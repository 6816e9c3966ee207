using System.Collections.Generic;
using UnityEngine;

namespace Sh.Location
{
    /// <summary>
    /// The obstacles placed on the location and the one the player has selected, if any.
    /// </summary>
    public class LocationObstacles
    {
        private readonly List<GameObject> _obstacles = new List<GameObject>();

        /// <summary>
        /// Null while no obstacle is selected.
        /// </summary>
        public GameObject Selected { get; private set; }

        public void Add(GameObject obstacle)
        {
            if (!_obstacles.Contains(obstacle))
            {
                _obstacles.Add(obstacle);
            }
        }

        public void Remove(GameObject obstacle)
        {
            _obstacles.Remove(obstacle);
            if (Selected == obstacle)
            {
                Selected = null;
            }
        }

        /// <summary>
        /// The first obstacle under the screen position, hidden ones included, or null.
        /// </summary>
        public GameObject GetInScreenPosition(Vector2 screenPosition)
        {
            _obstacles.RemoveAll(obstacle => obstacle == null);
            foreach (var obstacle in _obstacles)
            {
                if (ScreenHitTest.Contains(obstacle, screenPosition))
                {
                    return obstacle;
                }
            }
            return null;
        }

        /// <summary>
        /// Selects the obstacle when it is one of this location's; false otherwise.
        /// </summary>
        public bool TrySelectObstacle(GameObject obstacle)
        {
            if (obstacle == null || !_obstacles.Contains(obstacle))
            {
                return false;
            }
            Selected = obstacle;
            return true;
        }
    }
}

using UnityEngine;

namespace Sh.Units
{
    /// <summary>
    /// The place on the location where units come out; the scene's instance is the one in use.
    /// </summary>
    public class SpawnSystem : MonoBehaviour
    {
        private static SpawnSystem _instance;

        [SerializeField]
        private Transform _outPoint;

        private void Awake()
        {
            _instance = this;
        }

        /// <summary>
        /// The world position units come out at; the origin while no location has one.
        /// </summary>
        public static Vector3 GetOutPoint()
        {
            return _instance != null && _instance._outPoint != null ? _instance._outPoint.position : Vector3.zero;
        }
    }
}

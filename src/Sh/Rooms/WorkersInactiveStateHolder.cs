using Sh.Units;
using UnityEngine;

namespace Sh.Rooms
{
    /// <summary>
    /// Sets each worker of the room active or inactive by the room's own rule.
    /// </summary>
    public abstract class WorkersInactiveStateHolder : MonoBehaviour
    {
        private RoomBase _room;

        protected virtual void Awake()
        {
            _room = gameObject.GetComponent<RoomBase>();
        }

        protected void UpdateWorkersInactiveState()
        {
            foreach (Unit unit in _room.GetWorkers())
            {
                UpdateWorkerInactiveState(unit);
            }
        }

        protected abstract void UpdateWorkerInactiveState(Unit unit);
    }
}

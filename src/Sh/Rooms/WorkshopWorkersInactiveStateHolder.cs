/*
 * Marks each workshop worker inactive while the workshop has no craft (running or awaiting
 * collection), re-evaluating on every craft state change, and needs a WorkshopRoomStateHolder on
 * the same object.
 */
using Sh.Units;
using UnityEngine;

namespace Sh.Rooms
{
    public class WorkshopWorkersInactiveStateHolder : WorkersInactiveStateHolder
    {
        private WorkshopRoomStateHolder _workshop;

        protected override void Awake()
        {
            base.Awake();
            _workshop = gameObject.GetComponent<WorkshopRoomStateHolder>();
            _workshop.OnCraftStateChanged += UpdateWorkersInactiveState;
        }

        protected void OnDestroy()
        {
            if (_workshop != null)
            {
                _workshop.OnCraftStateChanged -= UpdateWorkersInactiveState;
            }
        }

        protected override void UpdateWorkerInactiveState(Unit unit)
        {
            unit.SetInactive(!_workshop.HasActiveCraftElement());
        }

    }
}

/*
 * Callbacks for a unit being added to or removed from the workers.
 */
using Sh.Units;

namespace Sh.Rooms.StateListeners
{
    public interface IWorkerListener
    {
        void OnAddWorker(Unit unit);
        void OnRemoveWorker(Unit unit);
    }
}

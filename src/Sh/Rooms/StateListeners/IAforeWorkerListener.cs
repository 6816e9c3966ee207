/*
 * Callbacks for a unit being added to or removed as an Afore worker.
 */
using Sh.Units;

namespace Sh.Rooms.StateListeners
{
    public interface IAforeWorkerListener
    {
        void OnAddWorkerAfore(Unit unit);
        void OnRemoveWorkerAfore(Unit unit);
    }
}

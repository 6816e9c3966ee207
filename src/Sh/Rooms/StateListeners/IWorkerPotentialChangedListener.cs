/*
 * Single callback reporting that a given worker unit's potential has changed.
 */
using Sh.Units;

namespace Sh.Rooms.StateListeners
{
    public interface IWorkerPotentialChangedListener
    {
        void OnWorkerPotentialChanged(Unit worker);
    }
}

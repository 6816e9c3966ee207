/*
 * Paired callbacks around a unit's clothes change, one before and one after.
 */
using Sh.Units;

namespace Sh.Rooms.StateListeners
{
    public interface IWorkerClothesListener
    {
        void OnBeforeClothesChanged(Unit unit);
        void OnAfterClothesChanged(Unit unit);
    }
}

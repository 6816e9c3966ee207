/*
 * Callbacks for rooms being stacked, with all stacked rooms, and for one room being unstacked.
 */
using System.Collections.Generic;

namespace Sh.Rooms.StateListeners
{
    public interface IRoomStackListener
    {
        void OnStack(List<RoomBase> stackedRooms);
        void OnUnstack(RoomBase unstackedRoom, bool isSource);
    }
}

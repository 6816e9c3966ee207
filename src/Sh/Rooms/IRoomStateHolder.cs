/*
 * Moves room state to and from a RoomEntry, or initializes it from a Room prototype.
 */
using Sh.ServerInteraction;
using Sh.Settings;

namespace Sh.Rooms
{
    public interface IRoomStateHolder
    {
        void Load(RoomEntry roomEntry);
        void Save(RoomEntry builder);
        void InitWithRoomProto(Sh.Settings.Room roomProto);
    }
}

using System.Collections;
using System.Collections.Generic;
using Sh.Settings;

namespace Sh.Rooms
{
    /// <summary>
    /// The rooms placed on the location, in the order they were added.
    /// </summary>
    public class LocationRooms : IEnumerable<RoomBase>, IThroneRoomGradeProvider
    {
        private readonly List<RoomBase> _rooms = new List<RoomBase>();

        public void Add(RoomBase room)
        {
            if (!_rooms.Contains(room))
            {
                _rooms.Add(room);
            }
        }

        public void Remove(RoomBase room)
        {
            _rooms.Remove(room);
        }

        /// <summary>
        /// The grade of the throne room, or 0 while the location has none.
        /// </summary>
        public int GetThroneRoomGrade()
        {
            foreach (var room in _rooms)
            {
                if (room != null && room.Room != null && room.Room.Type == Room.Types.Type.THRONE)
                {
                    return room.Room.Grade;
                }
            }

            return 0;
        }

        /// <summary>
        /// The first room of the type placed on the location, or null while there is none.
        /// </summary>
        public RoomBase GetRoomByType(Room.Types.Type type)
        {
            foreach (var room in _rooms)
            {
                if (room != null && room.Room != null && room.Room.Type == type)
                {
                    return room;
                }
            }

            return null;
        }

        public IEnumerator<RoomBase> GetEnumerator()
        {
            return _rooms.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}

using System.Linq;
using Sh.Rooms;
using Sh.Settings;

namespace Sh.Checkers
{
    /// <summary>
    /// Holds while the location may get one more room of the good's room id: the throne room's
    /// article gives how many rooms of each id the location may have at the throne's grade.
    /// </summary>
    public class RoomAvailableCheckerCase : CheckerCase
    {
        private readonly LocationRooms _rooms;
        private readonly Room _room;
        private readonly RoomGood _roomGood;

        public RoomAvailableCheckerCase(LocationRooms rooms, Room room, RoomGood roomGood)
        {
            _rooms = rooms;
            _room = room;
            _roomGood = roomGood;
        }

        public override bool Check()
        {
            if (_rooms == null || _room == null || _roomGood == null)
                return false;
            return GetBuiltCount() < GetMaxCount();
        }

        public override string GetFailMessageLid()
        {
            return "LID.Shop.RoomNotAvailable";
        }

        /// <summary>
        /// The count the throne room allows for the room id; 0 while the location has no throne
        /// room or its article names no such room.
        /// </summary>
        private int GetMaxCount()
        {
            RoomBase throne = _rooms.FirstOrDefault(room => room != null && room.Room != null && room.Room.Type == Room.Types.Type.THRONE);
            if (throne == null)
                return 0;
            ThroneRoomArticle article = throne.Room.GetExtension(ThroneRoomArticle.Ext);
            if (article == null)
                return 0;
            ThroneRoomArticle.Types.RoomCount roomCount = article.RoomCountsList.FirstOrDefault(item => item.RoomId == _roomGood.RoomId);
            return roomCount != null ? roomCount.Count : 0;
        }

        private int GetBuiltCount()
        {
            return _rooms.Count(room => room != null && room.Room != null && room.Room.Id == _roomGood.RoomId);
        }
    }
}

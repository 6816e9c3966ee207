using Sh.Rooms;

namespace Sh.Location
{
    /// <summary>
    /// The location the game shows, read as Game.Instance.Location.
    /// </summary>
    public class LocationController
    {
        public LocationRooms Rooms { get; private set; }

        public LocationController()
        {
            Rooms = new LocationRooms();
        }
    }
}

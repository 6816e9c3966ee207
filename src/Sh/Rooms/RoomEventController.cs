using UnityEngine;

namespace Sh.Rooms
{
    /// <summary>
    /// Put on a room while a random event runs in it; the location editor stays closed while any
    /// room carries one.
    /// </summary>
    public class RoomEventController : MonoBehaviour
    {
    }
}

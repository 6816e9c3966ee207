using UnityEngine;

namespace Sh.Rooms
{
    /// <summary>
    /// A component of a room holding something ready to be collected by a tap: produced resources,
    /// a finished craft, trophies, or diffused gemstone craft pieces.
    /// </summary>
    public interface IRoomCollectable
    {
        RoomCollectableKind Kind { get; }

        bool ContainsPoint(Vector2 screenPosition);

        /// <summary>
        /// False when nothing was ready, so the tap goes on to the next check.
        /// </summary>
        bool TryCollect();
    }
}

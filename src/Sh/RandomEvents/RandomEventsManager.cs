using System.Collections.Generic;
using static Sh.Settings.RandomEvents.Types;

namespace Sh.RandomEvents
{
    /// <summary>
    /// The random room events pending on the location, not yet placed on a room.
    /// </summary>
    public class RandomEventsManager
    {
        private readonly List<RandomRoomEvent> _pending = new List<RandomRoomEvent>();

        public bool Empty => _pending.Count == 0;

        public void Add(RandomRoomEvent randomEvent)
        {
            _pending.Add(randomEvent);
        }

        public void Remove(RandomRoomEvent randomEvent)
        {
            _pending.Remove(randomEvent);
        }
    }
}

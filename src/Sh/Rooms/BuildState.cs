using System;

namespace Sh.Rooms
{
    /// <summary>
    /// A room's running construction or upgrade, ending at a server time in Unix seconds.
    /// </summary>
    public class BuildState
    {
        public int EndTime { get; private set; }

        public BuildState(int endTime)
        {
            EndTime = endTime;
        }

        /// <summary>
        /// Whole seconds until EndTime, never below 0.
        /// </summary>
        public int SecondsLeft()
        {
            var now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            return (int) Math.Max(0L, EndTime - now);
        }
    }
}

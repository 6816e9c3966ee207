namespace Sh.Portal
{
    /// <summary>
    /// One level of the portal as the player sees it: its number and how far the player got.
    /// </summary>
    public class PortalLevel
    {
        public PortalLevel(int level, bool available, int winsCount)
        {
            Level = level;
            Available = available;
            WinsCount = winsCount;
        }

        public int Level { get; private set; }
        public bool Available { get; private set; }
        public int WinsCount { get; private set; }

        /// <summary>
        /// The same level of the portal, whatever its progress.
        /// </summary>
        public bool IsSame(PortalLevel other)
        {
            return other != null && other.Level == Level;
        }
    }
}

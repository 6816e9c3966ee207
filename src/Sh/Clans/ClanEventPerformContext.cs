using Sh.Clans.ClanWars;

namespace Sh.Clans
{
    /// <summary>
    /// What clan events act on when they are received.
    /// </summary>
    public class ClanEventPerformContext
    {
        public readonly IClanData ClanData;
        public readonly ClanWarsInfo ClanWars;

        public ClanEventPerformContext(IClanData clanData, ClanWarsInfo clanWars)
        {
            ClanData = clanData;
            ClanWars = clanWars;
        }
    }
}

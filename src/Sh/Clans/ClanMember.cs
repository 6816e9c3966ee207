/*
 * Wraps a clan member's character, turns the server role into a ClanRole through DataHelper, and
 * holds optional contribution stats. Id, name, level and rating read through to the character. The
 * static methods are comparisons for sorting that put the highest value first.
 */
using Sh.ServerInteraction;
using ClanMemberRole = Welrevel.ServerInteraction.ClanMemberRole;

namespace Sh.Clans
{
    /// <summary>
    /// A member of a clan: the character, its role and what it did for the clan.
    /// </summary>
    public class ClanMember
    {
        /// <summary>
        /// The member's contribution, when the server sent it.
        /// </summary>
        public class Stats
        {
            public int ClanResources;
            public int Donations;
        }

        public readonly Character Character;
        public readonly ClanRole Role;
        public readonly int JoinTime;
        private readonly Stats _stats;

        public ClanMember(ClanMemberRole role, Character character, Stats stats, int joinTime)
        {
            Role = DataHelper.Clans.GetRole(role);
            Character = character;
            _stats = stats;
            JoinTime = joinTime;
        }

        public int GameId
        {
            get { return Character.Id; }
        }

        public string Name
        {
            get { return Character.Name; }
        }

        public int Level
        {
            get { return Character.Level; }
        }

        public int Rating
        {
            get { return Character.Rating; }
        }

        public int ClanResources
        {
            // A member built without stats reads 0 here and in Donations, so it sorts last by
            // contribution.
            get { return _stats != null ? _stats.ClanResources : 0; }
        }

        public int Donations
        {
            get { return _stats != null ? _stats.Donations : 0; }
        }

        /// <summary>
        /// Sorts the best first.
        /// </summary>
        public static int SortByRating(ClanMember x, ClanMember y)
        {
            // The arguments are swapped to sort in descending order: ratings 10 and 20 give a
            // positive result, which puts 20 before 10.
            return y.Rating.CompareTo(x.Rating);
        }

        public static int SortByClanResources(ClanMember x, ClanMember y)
        {
            return y.ClanResources.CompareTo(x.ClanResources);
        }

        public static int SortByDonations(ClanMember x, ClanMember y)
        {
            return y.Donations.CompareTo(x.Donations);
        }
    }
}

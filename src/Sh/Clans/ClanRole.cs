/*
 * Wraps a role definition from the global clan settings, exposes its permission flags, and links
 * each role to the roles one step above and below for promotion and demotion. The Next and
 * Previous links stay null until a subclass calls SetPreviousAndNext, because only derived code
 * can build the chain.
 */
using ClanMemberRole = Welrevel.ServerInteraction.ClanMemberRole;
using Sh.ServerInteraction;
using Sh.Settings;
using ClanRoleDefinition = Welrevel.Settings.GlobalClanSettings.Types.ClanRoleDefinition;

namespace Sh.Clans
{
    public class ClanRole
    {
        private readonly ClanRoleDefinition _definition;

        private ClanRole _next;
        private ClanRole _previous;

        protected ClanRole(ClanRoleDefinition definition)
        {
            _definition = definition;
        }
        
        protected void SetPreviousAndNext(ClanRole previous, ClanRole next)
        {
            _previous = previous;
            _next = next;
        }

        public string NameLid
        {
            get { return _definition.Name; }
        }

        public bool CanEditSquad
        {
            get { return _definition.CanEditClan; }
        }

        public bool CanEditClanWarMap
        {
            get { return _definition.CanEditClanWarsMap; }
        }

        public ClanRole Next
        {
            get { return _next; }
        }

        public ClanRole Previous
        {
            get { return _previous; }
        }

        public bool CanInviteAndAcceptNewMembers
        {
            get { return _definition.CanInviteAndAcceptNewMembers;
            }
        }

        /// <summary>
        /// Compares Order, not the raw enum value; see Order for the direction.
        /// </summary>
        public bool IsGreaterThan(ClanRole other)
        {
            return Order > other.Order;
        }

        /// <summary>
        /// Uses a strict comparison, so members of equal rank cannot kick each other.
        /// </summary>
        public bool CanKickFromSquad(ClanRole other)
        {
            return IsGreaterThan(other);
        }

        public bool CanSetMessageOfTheDay
        {
            get { return _definition.CanSetMessageOfTheDay; }
        }

        public ClanMemberRole Role
        {
            get { return _definition.Role; }
        }

        /// <summary>
        /// Reverses the enum's numeric order: a role valued 1 gets order 4 and one valued 2 gets
        /// order 3, so in IsGreaterThan the lower enum value ranks higher.
        /// </summary>
        public int Order
        {
            get { return 5 - (int)_definition.Role; }
        }

        public bool IsHighRank()
        {
            return Role == ClanMemberRole.OFFICER || Role == ClanMemberRole.SUBSTITUTION;
        }

        public bool CanStartAndCancelClanWar()
        {
            return _definition.CanStartAndCancelClanWars;
        }

        /// <summary>
        /// Decided by role alone, not by a definition flag as the other permissions are.
        /// </summary>
        public bool CanSendAndEditClanWarMessage()
        {
            return Role == ClanMemberRole.HEAD || Role == ClanMemberRole.SUBSTITUTION;
        }

        public bool CanDistributeRewards()
        {
            return _definition.CanDistributeClanRewards;
        }
    }
}

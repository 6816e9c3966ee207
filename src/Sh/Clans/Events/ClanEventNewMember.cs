/*
 * Wraps a server clan event in which a player joined the clan. It keeps the new ClanMember and
 * renders a chat line with that member's name that never expires.
 */
using Sh.Chat;
using Sh.ServerInteraction;

namespace Sh.Clans.Events
{
    /// <summary>
    /// A player joined the clan.
    /// </summary>
    public class ClanEventNewMember : AbstractClanEvent
    {
        private readonly ClanMember _member;

        public ClanEventNewMember(ClanMember member, ClanEventParticipant initiator, BaseClanEvent serverData) : base(serverData, initiator)
        {
            _member = member;
        }

        public ClanMember Member
        {
            get { return _member; }
        }

        public override bool IsExpired()
        {
            return false;
        }

        public override IChatMessage CreateClanChatMessage()
        {
            // The name comes from the member object, not from the initiator.
            return new Chat.ClanChatEventMessage(this, Localization.Get("LID.ClanEvents.NewMember.$1", _member.Name));
        }
    }
}

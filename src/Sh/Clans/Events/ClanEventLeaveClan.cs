/*
 * Wraps a server clan event in which a member left the clan. It keeps the leaving participant next
 * to the initiator and renders a chat line that never expires.
 */
using Sh.Chat;
using Sh.ServerInteraction;

namespace Sh.Clans.Events
{
    /// <summary>
    /// A member left the clan.
    /// </summary>
    public class ClanEventLeaveClan : AbstractClanEvent
    {
        private readonly ClanEventParticipant _target;

        public ClanEventLeaveClan(ClanEventParticipant target, ClanEventParticipant initiator, BaseClanEvent serverData) : base(serverData, initiator)
        {
            _target = target;
        }

        public ClanEventParticipant Target
        {
            get { return _target; }
        }

        public override bool IsExpired()
        {
            return false;
        }

        public override IChatMessage CreateClanChatMessage()
        {
            // Only the target's name is used, even though an initiator is also stored.
            return new Chat.ClanChatEventMessage(this, Localization.Get("LID.ClanEvents.Leave.$1", _target.Name));
        }
    }
}

/*
 * Wraps a server clan event in which one member accepted another's duel. It keeps the accepting
 * participant next to the base class's initiator and renders both names into a chat line that
 * never expires.
 */
using Sh.Chat;
using Sh.ServerInteraction;

namespace Sh.Clans.Events
{
    /// <summary>
    /// A member accepted another member's duel.
    /// </summary>
    public class ClanEventDuelAccept : AbstractClanEvent
    {
        private readonly ClanEventParticipant _acceptor;

        public ClanEventDuelAccept(BaseClanEvent serverData, ClanEventParticipant initiator, ClanEventParticipant acceptor) : base(serverData, initiator)
        {
            _acceptor = acceptor;
        }

        public ClanEventParticipant Acceptor
        {
            get { return _acceptor; }
        }

        public override bool IsExpired()
        {
            return false;
        }

        public override IChatMessage CreateClanChatMessage()
        {
            // The acceptor's name fills the first placeholder and the initiator's the second, so
            // the order is the reverse of the constructor's parameters.
            return new Chat.ClanChatEventMessage(this, Localization.Get("LID.ClanEvents.DuelAccept.$1.$2", _acceptor.Name, Initiator.Name));
        }
    }
}

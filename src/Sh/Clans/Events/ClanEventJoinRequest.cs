/*
 * Wraps a server clan event in which a player asked to join the clan. It stores nothing beyond the
 * base data and renders a chat line with the initiator's name that never expires.
 */
using Sh.Chat;
using Sh.ServerInteraction;

namespace Sh.Clans.Events
{
    /// <summary>
    /// A player asks to join the clan.
    /// </summary>
    public class ClanEventJoinRequest : AbstractClanEvent
    {

        public ClanEventJoinRequest(ClanEventParticipant initiator, BaseClanEvent serverData) : base(serverData, initiator)
        {
        }

        public override bool IsExpired()
        {
            return false;
        }

        public override IChatMessage CreateClanChatMessage()
        {
            return new Chat.ClanChatEventMessage(this, Localization.Get("LID.ClanEvents.JoinRequest.$1", Initiator.Name));
        }
    }
}

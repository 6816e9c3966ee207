/*
 * Wraps a server clan event that marks a change of the clan's message of the day. It carries no
 * participant and renders a fixed chat line that never expires.
 */
using Sh.Chat;
using Sh.ServerInteraction;

namespace Sh.Clans.Events
{
    /// <summary>
    /// The clan head changed the message of the day.
    /// </summary>
    public class ClanEventMessageOfTheDay : AbstractClanEvent
    {

        /// <summary>
        /// The initiator is ClanEventParticipant.Invalid, so no participant is tied to this event.
        /// </summary>
        public ClanEventMessageOfTheDay(BaseClanEvent serverData) : base(serverData, ClanEventParticipant.Invalid)
        {
        }

        public override bool IsExpired()
        {
            return false;
        }

        public override IChatMessage CreateClanChatMessage()
        {
            return new Chat.ClanChatEventMessage(this, Localization.Get("LID.ClanEvents.MessageOfTheDay"));
        }
    }
}

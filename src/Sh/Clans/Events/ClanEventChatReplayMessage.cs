/*
 * A clan event for a replay shared in the chat. It keeps the message body, and its chat line is a
 * localized text naming only the initiator.
 */
using Sh.Chat;
using Sh.ServerInteraction;

namespace Sh.Clans.Events
{
    /// <summary>
    /// A member shared something in the clan chat: ReplayMsgBody.
    /// </summary>
    public class ClanEventChatReplayMessage : AbstractClanEvent
    {
        private readonly ReplayMsgBody _body;

        public ClanEventChatReplayMessage(ClanEventParticipant initiator, BaseClanEvent serverData, ReplayMsgBody body) : base(serverData, initiator)
        {
            _body = body;
        }

        public ReplayMsgBody Body
        {
            get { return _body; }
        }

        /// <summary>
        /// Always false; CreateTime plays no part.
        /// </summary>
        public override bool IsExpired()
        {
            return false;
        }

        public override IChatMessage CreateClanChatMessage()
        {
            // The body is not used in the text; only the name is filled in.
            return new Chat.ClanChatEventMessage(this, Localization.Get("LID.ClanEvents.Chat.Replay.$1", Initiator.Name));
        }
    }
}

/*
 * A clan event for a rune shared in the chat. It keeps the message body, and its chat line is a
 * localized text naming only the initiator.
 */
using Sh.Chat;
using Sh.ServerInteraction;

namespace Sh.Clans.Events
{
    /// <summary>
    /// A member shared something in the clan chat: RuneMsgBody.
    /// </summary>
    public class ClanEventChatRuneMessage : AbstractClanEvent
    {
        private readonly RuneMsgBody _body;

        public ClanEventChatRuneMessage(ClanEventParticipant initiator, BaseClanEvent serverData, RuneMsgBody body) : base(serverData, initiator)
        {
            _body = body;
        }

        public RuneMsgBody Body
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
            return new Chat.ClanChatEventMessage(this, Localization.Get("LID.ClanEvents.Chat.Rune.$1", Initiator.Name));
        }
    }
}

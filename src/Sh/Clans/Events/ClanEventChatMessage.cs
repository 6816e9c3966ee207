/*
 * A clan event for plain chat text. The chat line shows the text as written, with no localization
 * and no initiator name, and the event never expires.
 */
using Sh.Chat;
using Sh.ServerInteraction;

namespace Sh.Clans.Events
{
    /// <summary>
    /// A text a member wrote in the clan chat.
    /// </summary>
    public class ClanEventChatMessage : AbstractClanEvent
    {
        private readonly string _text;

        /// <summary>
        /// Unlike the other chat events, the text comes before the server record in the arguments.
        /// </summary>
        public ClanEventChatMessage(ClanEventParticipant initiator, string text, BaseClanEvent serverData) : base(serverData, initiator)
        {
            _text = text;
        }

        public string Text
        {
            get { return _text; }
        }

        public override bool IsExpired()
        {
            return false;
        }

        public override IChatMessage CreateClanChatMessage()
        {
            return new Chat.ClanChatEventMessage(this, _text);
        }
    }
}

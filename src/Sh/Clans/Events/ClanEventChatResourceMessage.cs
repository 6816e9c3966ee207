/*
 * A clan event for a resource shared in the chat. It keeps the message body and builds a localized
 * chat line from the initiator's name and the body's count.
 */
using Sh.Chat;
using Sh.ServerInteraction;

namespace Sh.Clans.Events
{
    /// <summary>
    /// A member shared something in the clan chat: ResourceMsgBody.
    /// </summary>
    public class ClanEventChatResourceMessage : AbstractClanEvent
    {
        private readonly ResourceMsgBody _body;

        public ClanEventChatResourceMessage(ClanEventParticipant initiator, BaseClanEvent serverData, ResourceMsgBody body) : base(serverData, initiator)
        {
            _body = body;
        }

        public ResourceMsgBody Body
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
            // The name fills the first placeholder and Count the second.
            return new Chat.ClanChatEventMessage(this, Localization.Get("LID.ClanEvents.Chat.Resource.$1.$2", Initiator.Name, _body.Count));
        }
    }
}

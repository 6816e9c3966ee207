/*
 * A clan event for an equipment view shared in the chat. It keeps the message body, and its chat
 * line is a localized text naming only the initiator.
 */
using Sh.Chat;
using Sh.ServerInteraction;

namespace Sh.Clans.Events
{
    /// <summary>
    /// A member shared something in the clan chat: EquipmentViewMsgBody.
    /// </summary>
    public class ClanEventChatEquipmentViewMessage : AbstractClanEvent
    {
        private readonly EquipmentViewMsgBody _body;

        public ClanEventChatEquipmentViewMessage(ClanEventParticipant initiator, BaseClanEvent serverData, EquipmentViewMsgBody body) : base(serverData, initiator)
        {
            _body = body;
        }

        public EquipmentViewMsgBody Body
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
            return new Chat.ClanChatEventMessage(this, Localization.Get("LID.ClanEvents.Chat.EquipmentView.$1", Initiator.Name));
        }
    }
}

/*
 * Builds the chat message body for sharing one equipment view, carrying only its id, and tells the
 * share dialog which buttons to offer.
 */
using Sh.ServerInteraction;
using Sh.Settings;

namespace Sh.UnityUI.Dialogs.ShareToChat
{
    /// <summary>
    /// Shares an equipment view.
    /// </summary>
    public class ShareEquipmentViewController : IShareToChatController
    {
        private readonly EquipmentView _equipmentView;

        public ShareEquipmentViewController(EquipmentView equipmentView, ShareToChatDialogButtons buttons)
        {
            _equipmentView = equipmentView;
            Buttons = buttons;
        }

        public ShareToChatDialogButtons Buttons { get; private set; }

        public ChatMsgBody CreateMessageBody()
        {
            // A new body is built on each call; its extension holds only the view's id.
            var body = new ChatMsgBody(ChatMsgBody.Types.Type.EQUIPMENT_VIEW_MSG);
            body.SetExtension(EquipmentViewMsgBody.Ext, new EquipmentViewMsgBody(_equipmentView.Id));
            return body;
        }
    }
}

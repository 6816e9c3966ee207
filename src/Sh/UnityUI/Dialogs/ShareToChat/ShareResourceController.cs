/*
 * Builds the chat message body for sharing an amount of one resource type, and tells the share
 * dialog which chat buttons to offer.
 */
using Sh.ServerInteraction;
using Sh.Settings;

namespace Sh.UnityUI.Dialogs.ShareToChat
{
    /// <summary>
    /// Shares an amount of a resource.
    /// </summary>
    public class ShareResourceController : IShareToChatController
    {
        private readonly ResourceType _type;
        private readonly int _count;

        public ShareResourceController(ResourceType type, int count, ShareToChatDialogButtons buttons)
        {
            _type = type;
            _count = count;
            Buttons = buttons;
        }

        public ShareToChatDialogButtons Buttons { get; private set; }

        public ChatMsgBody CreateMessageBody()
        {
            // Each call makes a new body tagged as a resource message, with the type and count in
            // its extension.
            var body = new ChatMsgBody(ChatMsgBody.Types.Type.RESOURCE_MSG);
            body.SetExtension(ResourceMsgBody.Ext, new ResourceMsgBody(_type, _count));
            return body;
        }
    }
}

using Sh.ServerInteraction;

namespace Sh.UnityUI.Dialogs.ShareToChat
{
    /// <summary>
    /// What the share dialog posts: the chats it offers and the message body.
    /// </summary>
    public interface IShareToChatController
    {
        ShareToChatDialogButtons Buttons { get; }

        ChatMsgBody CreateMessageBody();
    }
}

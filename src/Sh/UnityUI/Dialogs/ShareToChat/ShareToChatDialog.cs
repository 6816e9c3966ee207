/*
 * Sends the body made by a share controller as a chat message to global or clan chat, then closes.
 */
using Sh.ServerInteraction;
using Sh.UnityUI.GuiSystem;
using UnityEngine;

namespace Sh.UnityUI.Dialogs.ShareToChat
{
    /// <summary>
    /// Posts the controller's message to the chat the player picks.
    /// </summary>
    public class ShareToChatDialog : BaseDialog
    {
        [SerializeField] private GameObject _globalChatButton;

        private IShareToChatController _controller;

        public void Init(IShareToChatController controller)
        {
            _controller = controller;
            // Clan chat is always offered; global chat is offered only when the controller allows
            // all buttons.
            _globalChatButton.SetActive(controller.Buttons == ShareToChatDialogButtons.All);
        }

        public void OnGlobalChatClicked()
        {
            Share(ChatType.GLOBAL);
        }

        public void OnClanChatClicked()
        {
            Share(ChatType.CLAN);
        }

        private void Share(ChatType chatType)
        {
            // Init must have run first, since the body comes from the stored controller; the
            // dialog hides right after sending, without waiting for an answer.
            var request = new ExtendedGameRequest<SendChatMessageRequest>(BaseRequest.Types.Type.SEND_CHAT_MESSAGE, SendChatMessageRequest.Cmd,
                new SendChatMessageRequest(chatType, _controller.CreateMessageBody()));
            ServerConnector.Instance.Send(request);
            Hide();
        }
    }
}

/*
 * Builds the chat message body for sharing a craft piece with a count, and tells the share dialog
 * which chat buttons to offer.
 */
using Sh.ServerInteraction;
using Sh.Settings;

namespace Sh.UnityUI.Dialogs.ShareToChat
{
    /// <summary>
    /// Shares a number of craft pieces.
    /// </summary>
    public class ShareCraftPieceController : IShareToChatController
    {
        private readonly CraftPiece _craftPiece;
        private readonly int _count;

        public ShareCraftPieceController(CraftPiece craftPiece, int count, ShareToChatDialogButtons buttons)
        {
            _craftPiece = craftPiece;
            _count = count;
            Buttons = buttons;
        }

        public ShareToChatDialogButtons Buttons { get; private set; }

        public ChatMsgBody CreateMessageBody()
        {
            // The body is tagged as a craft piece message, and its extension carries the piece's
            // id and the count.
            var body = new ChatMsgBody(ChatMsgBody.Types.Type.CRAFTPIECE_MSG);
            body.SetExtension(CraftPieceMsgBody.Ext, new CraftPieceMsgBody(_craftPiece.Id, _count));
            return body;
        }
    }
}

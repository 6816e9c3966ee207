using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI.Dialogs.ShareToChat
{
    public class ShareToChatDialog : BaseDialog
    {
    }
}

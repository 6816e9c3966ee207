using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI
{
    public class NewsDialog : BaseDialog
    {
    }
}

using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI
{
    /// <summary>
    /// A dialog with no members of its own beyond BaseDialog.
    /// </summary>
    public class RelativeResourceContentInfoDialog : BaseDialog
    {
    }
}

using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI.Portal
{
    /// <summary>
    /// A dialog with no members of its own beyond BaseDialog.
    /// </summary>
    public class PortalNotEnoughResourcesDialog : BaseDialog
    {
    }
}

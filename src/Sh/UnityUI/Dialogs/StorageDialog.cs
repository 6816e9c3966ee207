using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI.Dialogs
{
    /// <summary>
    /// The player's storage, from the main screen's Storage button.
    /// </summary>
    public class StorageDialog : BaseDialog
    {
    }
}

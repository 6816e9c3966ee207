using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI
{
    /// <summary>
    /// Tells that a newer version of the game is in the store.
    /// </summary>
    public class UpdateGameDialog : BaseDialog
    {
    }
}

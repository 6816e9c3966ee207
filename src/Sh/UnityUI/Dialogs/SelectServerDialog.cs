using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI.Dialogs
{
    /// <summary>
    /// Lets the player pick the game server to connect to (from the maintenance dialog and the
    /// debug log).
    /// </summary>
    public class SelectServerDialog : BaseDialog
    {
    }
}

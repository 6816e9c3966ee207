using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI
{
    /// <summary>
    /// The game's settings.
    /// </summary>
    public class SettingsDialog : BaseDialog
    {
    }
}

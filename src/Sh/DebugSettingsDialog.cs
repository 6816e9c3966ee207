/*
 * An empty dialog type that adds nothing to BaseDialog.
 */
using Sh.UnityUI.GuiSystem;

namespace Sh
{
    public class DebugSettingsDialog : BaseDialog
    {
    }
}

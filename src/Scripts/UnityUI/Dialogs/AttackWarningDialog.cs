/*
 * Declares a dialog that adds nothing to BaseDialog.
 */
using Sh.UnityUI.GuiSystem;

namespace Scripts.UnityUI.Dialogs
{
    public class AttackWarningDialog : BaseDialog
    {
    }
}

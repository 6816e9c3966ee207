/*
 * Declares a dialog type with no members beyond those of BaseDialog.
 */
using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI
{
    public class AccountsDialogConfirmWithWarning : BaseDialog
    {
    }
}

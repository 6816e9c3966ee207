/*
 * A dialog type with no members; all behaviour comes from BaseDialog.
 */
using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI
{
    public class GooglePlayLogoutDialog : BaseDialog
    {
    }
}

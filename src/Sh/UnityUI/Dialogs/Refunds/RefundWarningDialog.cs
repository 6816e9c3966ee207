/*
 * A dialog subtype with no code of its own; it is not cached, so hiding it destroys it.
 */
using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI.Dialogs.Refunds
{
    public class RefundWarningDialog : BaseDialog
    {
    }
}

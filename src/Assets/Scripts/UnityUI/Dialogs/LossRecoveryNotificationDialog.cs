/*
 * Declares a notification dialog with no behaviour beyond BaseDialog's own.
 */
using Sh.UnityUI.GuiSystem;

namespace Assets.Scripts.UnityUI.Dialogs
{
    public class LossRecoveryNotificationDialog : BaseDialog
    {
    }
}

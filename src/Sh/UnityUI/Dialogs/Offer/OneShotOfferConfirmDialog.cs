/*
 * A dialog type that relies wholly on BaseDialog, so the dialogs below it stay visible while it is
 * shown.
 */
using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI.Dialogs.Offer
{
    public class OneShotOfferConfirmDialog : BaseDialog
    {
    }
}

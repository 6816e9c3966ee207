/*
 * Declares a purchase info dialog with no behaviour beyond BaseDialog's.
 */
using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI.AutoClicker
{
    public class AutoClickerPortalPurchaseInfoDialog : BaseDialog
    {
    }
}

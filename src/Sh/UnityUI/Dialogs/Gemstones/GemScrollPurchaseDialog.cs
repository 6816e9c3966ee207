/*
 * Adds no fields or methods; the dialog behaves exactly as BaseDialog does.
 */
using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI.Dialogs.Gemstones
{
    public class GemScrollPurchaseDialog : BaseDialog
    {
    }
}

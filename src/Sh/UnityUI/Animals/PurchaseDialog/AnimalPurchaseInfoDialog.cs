/*
 * Declares an animal purchase dialog that adds nothing to BaseDialog.
 */
using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI.Animals.PurchaseDialog
{
    public class AnimalPurchaseInfoDialog : BaseDialog
    {
    }
}

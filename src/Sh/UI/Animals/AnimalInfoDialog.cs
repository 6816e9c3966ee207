/*
 * Declares an animal info dialog that adds nothing to BaseDialog.
 */
using Sh.UnityUI.GuiSystem;

namespace Sh.UI.Animals
{
    public class AnimalInfoDialog : BaseDialog
    {
    }
}

/*
 * Declares a dialog that adds nothing to what BaseDialog provides.
 */
using Sh.UnityUI.GuiSystem;

namespace Assets.Scripts.UnityUI.Dialogs.Collections
{
    public class CollectionsDialog : BaseDialog
    {
    }
}

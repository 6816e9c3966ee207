/*
 * Declares a dialog type that adds no members to BaseDialog.
 */
using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI.Dialogs.SpellFactories
{
    public class SpellUpgradeFactoryDialog : BaseDialog
    {
    }
}

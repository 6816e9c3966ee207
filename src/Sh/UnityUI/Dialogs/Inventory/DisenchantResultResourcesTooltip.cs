/*
 * An empty BaseTooltip subtype, hidden together with the owner it is attached to.
 */
using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI.Dialogs.Inventory
{
    public class DisenchantResultResourcesTooltip : BaseTooltip
    {
    }
}

/*
 * A BaseTooltip subclass that adds no fields or methods of its own.
 */
using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI.Tooltips
{
    public class SoulModifierOfferTooltip : BaseTooltip
    {
    }
}

/*
 * A tooltip type with no members; its placement and hiding come from BaseTooltip.
 */
using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI.Dialogs.Premium
{
    public class AdditionalGiftsFromPremiumTooltip : BaseTooltip
    {
    }
}

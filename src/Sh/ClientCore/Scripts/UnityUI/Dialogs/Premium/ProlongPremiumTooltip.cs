/*
 * Adds nothing to BaseTooltip; all of its behavior comes from the base class.
 */
using Sh.UnityUI.GuiSystem;

namespace Sh.ClientCore.Scripts.UnityUI.Dialogs.Premium
{
    public class ProlongPremiumTooltip : BaseTooltip
    {
    }
}

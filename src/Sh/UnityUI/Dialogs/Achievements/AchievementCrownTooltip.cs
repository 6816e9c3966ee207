/*
 * Declares a tooltip type adding nothing to BaseTooltip.
 */
using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI.Dialogs.Achievements
{
    public class AchievementCrownTooltip : BaseTooltip
    {
    }
}

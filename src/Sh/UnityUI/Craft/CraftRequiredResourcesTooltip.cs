using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI.Craft
{
    public class CraftRequiredResourcesTooltip : BaseTooltip
    {
    }
}

/*
 * The tooltip operations GuiManager exposes: show one for an owner, hide them by owner, and the
 * click-away hiding.
 */
using UnityEngine;

namespace Sh.UnityUI.GuiSystem
{
    public interface ITooltipsManager
    {
        T ShowTooltip<T>(GuiBase owner, Vector3 position) where T : BaseTooltip;

        T ShowTooltipWithOverridenBehaviour<T>(GuiBase owner, Vector3 position, BaseTooltip.HideBehavior behavior) where T : BaseTooltip;

        void HideTooltips(GuiBase owner);

        void OnClickAnywhere();
    }
}

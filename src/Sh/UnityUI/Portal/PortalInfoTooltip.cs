/*
 * Tooltip for the portal info button, adding nothing to its base.
 */
using UnityEngine;
using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI.Portal
{
    public class PortalInfoTooltip : BaseTooltip
    {
        
    }
}

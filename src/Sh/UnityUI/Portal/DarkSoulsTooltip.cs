/*
 * Tooltip whose only addition to its base is a public horizontal flip.
 */
using UnityEngine;
using UnityEngine.UI;
using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI.Portal
{
    public class DarkSoulsTooltip : BaseTooltip
    {
        public void Flip()
        {
            FlipHorizontal();
        }
    }
}

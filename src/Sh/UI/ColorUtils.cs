using UnityEngine;

namespace Sh.UI
{
    /// <summary>
    /// Colours shared by the location's UI.
    /// </summary>
    public static class ColorUtils
    {
        /// <summary>
        /// The frame of a selected room or unit.
        /// </summary>
        public static readonly Color Selection = new Color(1f, 0.85f, 0.2f, 1f);
    }
}

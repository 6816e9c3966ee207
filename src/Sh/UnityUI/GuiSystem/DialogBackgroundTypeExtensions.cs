/*
 * Maps a dialog background type to its dim colour. Only Transparent gives a fully clear colour;
 * every other type falls to black at 0.7 alpha.
 */
using UnityEngine;

namespace Sh.UnityUI.GuiSystem
{
    public static class DialogBackgroundTypeExtensions
    {
        public static Color GetColor(this DialogBackgroundType type)
        {
            switch (type)
            {
                case DialogBackgroundType.Transparent:
                    return new Color(0f, 0f, 0f, 0f);
                default:
                    return new Color(0f, 0f, 0f, 0.7f);
            }
        }
    }
}

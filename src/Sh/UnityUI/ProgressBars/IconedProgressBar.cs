using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.ProgressBars
{
    /// <summary>
    /// Value progress bar with an icon of what it counts.
    /// </summary>
    public class IconedProgressBar : ValueProgressBar
    {
        [SerializeField] private Image _icon;

        public void SetIcon(Sprite sprite)
        {
            _icon.sprite = sprite;
        }
    }
}

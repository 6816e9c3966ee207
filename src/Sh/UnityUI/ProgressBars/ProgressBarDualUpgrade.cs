using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.ProgressBars
{
    /// <summary>
    /// Upgrade bar: the current value and, behind it, the value after the upgrade, both out of the top grade's value.
    /// </summary>
    public class ProgressBarDualUpgrade : MonoBehaviour
    {
        [SerializeField] private Image _currentFill;
        [SerializeField] private Image _nextFill;
        [SerializeField] private Image _icon;
        [SerializeField] private Text _value;
        [SerializeField] private SpriteStorage _icons;

        private int _max;

        public void Init(int max, Sprite icon)
        {
            _max = max;
            _icon.sprite = icon;
        }

        /// <summary>
        /// The icon named in the settings, from the bar's sprite storage.
        /// </summary>
        public void Init(int max, string icon)
        {
            Init(max, _icons.GetSprite(icon));
        }

        public void SetProgress(int current, int next)
        {
            _currentFill.fillAmount = _max > 0 ? Mathf.Clamp01((float)current / _max) : 0f;
            _nextFill.fillAmount = _max > 0 ? Mathf.Clamp01((float)next / _max) : 0f;
        }

        public void SetValue(string value)
        {
            _value.text = value;
        }
    }
}

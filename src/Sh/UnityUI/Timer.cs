/*
 * Label countdown that works out the remaining seconds from an end time each frame. It rewrites
 * the text only when the whole-second value changes.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI
{
    /// <summary>
    /// Counts seconds down to zero in its label; the format function (DateUtils.FormatSeconds when null) writes the text.
    /// </summary>
    public class Timer : MonoBehaviour
    {
        [SerializeField] private Text _label;

        private Func<int, string> _format;
        private float _endTime;
        private int _shownSeconds = -1;

        public void Init(int seconds, Func<int, string> format = null)
        {
            _format = format;
            // Real time since startup is not affected by Time.timeScale, and negative seconds
            // count as zero.
            _endTime = UnityEngine.Time.realtimeSinceStartup + Mathf.Max(0, seconds);
            // -1 is never a real remaining count, so the next UpdateLabel always writes.
            _shownSeconds = -1;
            UpdateLabel();
        }

        private void Update()
        {
            UpdateLabel();
        }

        private void UpdateLabel()
        {
            // Rounds up: with 2.3 seconds left it shows 3, and 0 appears only once the end time is
            // reached.
            int secondsLeft = Mathf.Max(0, Mathf.CeilToInt(_endTime - UnityEngine.Time.realtimeSinceStartup));
            if (secondsLeft == _shownSeconds)
            {
                return;
            }
            _shownSeconds = secondsLeft;
            _label.text = _format != null ? _format(secondsLeft) : DateUtils.FormatSeconds(secondsLeft);
        }
    }
}

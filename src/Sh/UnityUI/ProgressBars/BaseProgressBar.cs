/*
 * Drives an Image's fillAmount from a current/max pair, either at once or through a coroutine that
 * lerps to the target and then snaps to it through SetProgress.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.ProgressBars
{
    /// <summary>
    /// Bar whose fill shows current out of max.
    /// </summary>
    public class BaseProgressBar : MonoBehaviour
    {
        [SerializeField] private Image _fill;

        public virtual void SetProgress(int max, int current)
        {
            // Stopping coroutines here cancels any running animation so it can't overwrite the
            // value just set.
            StopAllCoroutines();
            _fill.fillAmount = GetFill(max, current);
        }

        /// <summary>
        /// Moves the fill from its present amount to current/max over the duration in seconds.
        /// </summary>
        public void SetProgressAnimated(int max, int current, float duration)
        {
            StopAllCoroutines();
            // Coroutines cannot start on an inactive object, so that case and non-positive
            // durations set the fill directly.
            if (!gameObject.activeInHierarchy || duration <= 0f)
            {
                SetProgress(max, current);
                return;
            }
            StartCoroutine(Animate(max, current, duration));
        }

        private IEnumerator Animate(int max, int current, float duration)
        {
            float from = _fill.fillAmount;
            float to = GetFill(max, current);
            for (float time = 0f; time < duration; time += UnityEngine.Time.deltaTime)
            {
                _fill.fillAmount = Mathf.Lerp(from, to, time / duration);
                yield return null;
            }
            SetProgress(max, current);
        }

        protected static float GetFill(int max, int current)
        {
            // A max of 200 with current 50 gives 0.25, current 300 clamps to 1, and a max of 0 or
            // less gives 0.
            return max > 0 ? Mathf.Clamp01((float)current / max) : 0f;
        }
    }
}

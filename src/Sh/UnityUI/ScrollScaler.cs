using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI
{
    /// <summary>
    /// Scales a carousel item down with its distance from the centre of the scroll view, so the
    /// centre item is full size.
    /// </summary>
    public class ScrollScaler : MonoBehaviour
    {
        private const float MinScale = 0.7f;

        private RectTransform _viewport;
        private RectTransform _rect;

        protected void Start()
        {
            _rect = GetComponent<RectTransform>();
            var scroll = GetComponentInParent<ScrollRect>();
            _viewport = scroll != null ? scroll.GetComponent<RectTransform>() : null;
        }

        protected void Update()
        {
            if (_viewport == null || _rect == null || _viewport.rect.width <= 0)
            {
                return;
            }

            var distance = Mathf.Abs(_rect.position.x - _viewport.position.x) / _viewport.rect.width;
            var scale = Mathf.Lerp(1f, MinScale, Mathf.Clamp01(distance * 2f));
            _rect.localScale = new Vector3(scale, scale, 1f);
        }
    }
}

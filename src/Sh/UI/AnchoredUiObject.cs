using UnityEngine;

namespace Sh.UI
{
    /// <summary>
    /// Keeps a UI element over a point of the location: the anchor's position plus a world offset, seen by the main camera.
    /// </summary>
    [RequireComponent(typeof(RectTransform))]
    public class AnchoredUiObject : MonoBehaviour
    {
        private bool _hiddenInTutorial;

        public Transform Anchor { get; private set; }

        public Vector3 Adjust { get; private set; }

        /// <summary>
        /// When set, the element keeps the size of its content instead of the size given to Init.
        /// </summary>
        public bool IsDynamicSize { get; set; }

        /// <summary>
        /// The size is in world units; null keeps the element's own size.
        /// </summary>
        public void Init(Transform anchor, Vector3? adjust, Vector2? size)
        {
            Anchor = anchor;
            Adjust = adjust ?? Vector3.zero;
            if (size.HasValue && !IsDynamicSize)
            {
                Vector2 scale = UIUtils.UiToWorldScale;
                ((RectTransform)transform).sizeDelta = new Vector2(size.Value.x / scale.x, size.Value.y / scale.y);
            }
            UpdatePosition();
        }

        public void SetAdjust(Vector3 adjust)
        {
            Adjust = adjust;
            UpdatePosition();
        }

        public void OnHideInTutorial()
        {
            _hiddenInTutorial = gameObject.activeSelf;
            gameObject.SetActive(false);
        }

        public void OnShowAfterTutorial()
        {
            if (_hiddenInTutorial)
            {
                gameObject.SetActive(true);
            }
            _hiddenInTutorial = false;
        }

        protected void LateUpdate()
        {
            UpdatePosition();
        }

        private void UpdatePosition()
        {
            Camera camera = Camera.main;
            var parent = transform.parent as RectTransform;
            if (Anchor == null || camera == null || parent == null)
            {
                return;
            }
            Vector3 screenPoint = camera.WorldToScreenPoint(Anchor.position + Adjust);
            Vector2 localPoint;
            if (RectTransformUtility.ScreenPointToLocalPointInRectangle(parent, screenPoint, null, out localPoint))
            {
                transform.localPosition = localPoint;
            }
        }
    }
}

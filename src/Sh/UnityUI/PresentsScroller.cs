/*
 * Keeps a horizontal carousel snapped so one item sits at the viewport centre, and reports that
 * item's data through the select handler once it arrives; while the carousel moves, the selection
 * is null. LateUpdate compares the drag state with the previous frame's. A drag start clears the
 * selection and stops any animation, and a drag end starts SnapToCenter. Each scroll animation
 * sets the carousel's velocity every frame and is started after StopAllCoroutines. On first show
 * the carousel is centred, then faded in over ten frames.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Welrevel.UnityUI;

namespace Sh.UnityUI
{
    class PresentsScroller : MonoBehaviour
    {
        [SerializeField]
        private CarouselScrollRect _carousel;

        #region Private fields
        private Action<IPresentData> _onSelect;

        /// <summary>
        /// Drag state from the last LateUpdate, used to catch the frames where a drag starts or
        /// ends.
        /// </summary>
        private bool _prevDragState;

        /// <summary>
        /// Divisor in SmoothScrollToCenterRoutined: velocity times the clamped frame time equals
        /// the gap divided by 8 and by the viewport scale, so each frame aims to close about an
        /// eighth of the gap.
        /// </summary>
        private const float SmoothScrollVelocity = 8.0f;
        /// <summary>
        /// Multiplied by the clamped frame time before use; at 1/60 s this gives 853.3, and half of
        /// it gives 426.7.
        /// </summary>
        private const float ScrollVelocityThreshold = 51200.0f;

        /// <summary>
        /// Zero means fall back to a tenth of the screen width.
        /// </summary>
        private float _shiftThreshold;

        /// <summary>
        /// Holds the fade-in coroutine while it runs. Non-null tells OnEnable and LateUpdate that
        /// the fade was cut short and the alpha must be forced to 1.
        /// </summary>
        private IEnumerator _animationCoroutine;

        /// <summary>
        /// True only until the first OnEnable, which Unity runs before Start, so Start rather than
        /// OnEnable does the first centring.
        /// </summary>
        private bool _isFirstOnEnable = true;

        private CanvasGroup _canvasGroup;

        /// <summary>
        /// Shared buffer for GetWorldCorners, so measuring does not allocate on each call.
        /// </summary>
        private readonly static Vector3[] _getElementWorldCenterXCache = new Vector3[4];

        /// <summary>
        /// One delegate per preview, matched by the custom comparer, so repeat requests for the
        /// same view return the same action instance.
        /// </summary>
        private readonly Dictionary<IPresentPurchasePreview, UnityEngine.Events.UnityAction> _smoothScrollToCenterCache =
            new Dictionary<IPresentPurchasePreview, UnityEngine.Events.UnityAction>(new PresentPurchasePreviewEqualityComparer());
        #endregion

        #region Properties
        private float ShiftThreshold
        {
            get
            {
                // Caps the per-frame gap fed into the velocity; for example, 192 on a screen 1920
                // pixels wide.
                return (_shiftThreshold != 0) ? _shiftThreshold : Screen.width * 0.1f;
            }
        }

        private CanvasGroup CanvasGroup
        {
            // Adds a CanvasGroup on first access and reuses it after that.
            get { return _canvasGroup ?? (_canvasGroup = gameObject.AddComponent<CanvasGroup>()); }
        }
        #endregion

        public void SetSelectElementHandler(Action<IPresentData> onSelect)
        {
            _onSelect = onSelect;
        }

        private void SelectElement(IPresentData data)
        {
            if (_onSelect != null) { _onSelect(data); }
        }

        protected void Start()
        {
            // Hidden until ShowCarouselDelayed has centred the items and faded them in.
            CanvasGroup.alpha = 0.0f;
            _animationCoroutine = ShowCarouselDelayed();
            StartCoroutine(_animationCoroutine);
        }

        protected void OnDisable()
        {
            if (_carousel != null) { _carousel.velocity = Vector2.zero; }
            _isFirstOnEnable = false;
            // Stops the fade and any scroll. If the fade was cut off, OnEnable then forces the
            // alpha to 1.
            StopAllCoroutines();
        }

        protected void OnEnable()
        {
            // A non-null fade here means disabling stopped it midway, so the carousel is shown
            // fully instead of resuming the fade.
            if (_animationCoroutine != null)
            {
                CanvasGroup.alpha = 1.0f;
                _animationCoroutine = null;
            }

            // Takes the current drag state so LateUpdate sees no false drag start or end after the
            // carousel was disabled.
            _prevDragState = _carousel.IsDragging();

            // Later enables zero any leftover velocity and recentre one frame on.
            if (!_isFirstOnEnable)
            {
                _carousel.velocity = Vector2.zero;
                StartCoroutine(FixFirstFramePosition());
            }
            _isFirstOnEnable = false;
        }

        protected void LateUpdate()
        {
            bool dragState = _carousel.IsDragging();

            if (dragState && !_prevDragState)
            {
                SelectElement(null);
                StopAllCoroutines();

                // A drag during the fade ends the fade at full opacity.
                if (_animationCoroutine != null)
                {
                    CanvasGroup.alpha = 1.0f;
                    _animationCoroutine = null;
                }
            }

            if (!dragState && _prevDragState)
            {
                StopAllCoroutines();
                StartCoroutine(SnapToCenter());
            }

            _prevDragState = dragState;
        }

        private float GetClampedTime()
        {
            // Clamps the frame time to between 1/120 s and 0.1 s, which keeps the thresholds and
            // the divisions by frame time bounded on very fast or stalled frames.
            return Mathf.Clamp(Time.deltaTime, 0.008333334f, 0.1f);
        }

        #region Scroll
        private IEnumerator SnapToCenter()
        {
            // Example at 1/60 s: the half threshold is 426.7, so a slower release snaps to the
            // nearest item at once.
            float halfThreshold = ScrollVelocityThreshold / 2.0f * GetClampedTime();

            if (Mathf.Abs(_carousel.velocity.x) < halfThreshold)
            {
                var visibleItems = GetVisibleItems();

                // In either branch, three or fewer active items means no snap happens.
                if (visibleItems.Count > 3)
                {
                    int centerIndex = FindCenterIndex();
                    if (centerIndex < 0)
                    {
                        Utils.Log.Logger.Error("PresentsPurchaseCarousel.SnapToCenterAfter wrong index");
                        yield break;
                    }

                    yield return SmoothScrollToCenterRoutined(visibleItems[centerIndex], SmoothScrollVelocity);
                }
            }
            else
            {
                // A fast release waits, one frame at a time, until the speed falls to 853.3 or
                // below at 1/60 s.
                while (Mathf.Abs(_carousel.velocity.x) > ScrollVelocityThreshold * GetClampedTime())
                {
                    yield return null;
                }

                var visibleItems = GetVisibleItems();
                if (visibleItems.Count > 3)
                {
                    int centerIndex = FindCenterIndex();
                    if (centerIndex < 0)
                    {
                        Utils.Log.Logger.Error("PresentsPurchaseCarousel.SnapToCenterAfter wrong index");
                        yield break;
                    }

                    // Then steps one item past the nearest in the scroll direction: a positive x
                    // velocity picks the previous index, otherwise the next, clamped to the ends
                    // of the list.
                    if (_carousel.velocity.x > 0)
                    {
                        centerIndex = Mathf.Max(centerIndex - 1, 0);
                    }
                    else
                    {
                        centerIndex = Mathf.Min(centerIndex + 1, visibleItems.Count - 1);
                    }

                    yield return SmoothScrollToCenterRoutined(visibleItems[centerIndex], SmoothScrollVelocity);
                }
            }
        }
        #endregion

        #region Appearance
        private IEnumerator ShowCarouselDelayed()
        {
            // Runs the centring step first. That step only starts the scroll coroutine and does
            // not wait for it to finish.
            yield return FixFirstFramePosition();

            int smoothingFrames = 10;

            // Alpha rises by a tenth each frame, 0.1, 0.2 and so on, reaching 1.0 on the tenth
            // frame.
            for (int i = 0; i < smoothingFrames; ++i)
            {
                yield return null;
                CanvasGroup.alpha = (float)(i + 1) / smoothingFrames;
            }

            // Cleared so OnEnable and LateUpdate no longer treat the fade as running.
            _animationCoroutine = null;
        }

        private IEnumerator FixFirstFramePosition()
        {
            // Waits one frame before reading item positions.
            yield return null;

            int centerIndex = FindCenterIndex();
            // With no active items there is nothing to centre.
            if (centerIndex < 0)
            {
                yield break;
            }

            var visibleItems = GetVisibleItems();

            var targetItem = visibleItems[centerIndex];

            StartCoroutine(SmoothScrollToCenterRoutined(targetItem, SmoothScrollVelocity));
        }
        #endregion

        #region Helper methods
        private IList<IPresentPurchasePreview> GetVisibleItems()
        {
            // Returns only components on active objects, in hierarchy order; FindCenterIndex
            // relies on that order.
            return _carousel.content.GetComponentsInChildren<IPresentPurchasePreview>();
        }

        /// <summary>
        /// Items are checked in order and the search stops as soon as distance starts to grow,
        /// since the closest item comes right before that, or is the last item if distance never
        /// grows. It returns -1 when there are no items.
        /// </summary>
        private int FindCenterIndex()
        {
            var viewportCenterX = GetElementWorldCenterX(_carousel.viewport);
            float minDistance = float.MaxValue;
            int index = 0;

            var visibleItems = GetVisibleItems();

            for (int i = 0; i < visibleItems.Count; i++)
            {
                var item = visibleItems[i];
                var itemCenterX = GetElementWorldCenterX(item.rectTransform);
                var distance = Mathf.Abs(viewportCenterX - itemCenterX);

                if (minDistance > distance)
                {
                    minDistance = distance;
                    index = i;
                }
                else { return index; }
            }

            return visibleItems.Count > 0 ? index : -1;
        }

        public UnityEngine.Events.UnityAction GetOrCreateSmoothScrollToAction(IPresentPurchasePreview view)
        {
            UnityEngine.Events.UnityAction smoothScrollToCenter;

            if (!_smoothScrollToCenterCache.TryGetValue(view, out smoothScrollToCenter))
            {
                smoothScrollToCenter = () => { SmoothScrollToCenter(view); };
                _smoothScrollToCenterCache[view] = smoothScrollToCenter;
            }

            return smoothScrollToCenter;
        }

        /// <summary>
        /// The actions from GetOrCreateSmoothScrollToAction call this. It stops whatever animation
        /// is running and starts a new glide to the given view.
        /// </summary>
        public void SmoothScrollToCenter(IPresentPurchasePreview view)
        {
            this.StopAllCoroutines();
            this.StartCoroutine(SmoothScrollToCenterRoutined(view, SmoothScrollVelocity));
        }

        private IEnumerator SmoothScrollToCenterRoutined(IPresentPurchasePreview targetItem, float velocity)
        {
            // The selection stays null for the whole glide and is set to the target's data only on
            // arrival.
            SelectElement(null);

            _carousel.velocity = Vector2.zero;
            var viewport = _carousel.viewport;

            while (true)
            {
                var itemCenter = GetElementWorldCenterX(targetItem.rectTransform);
                var viewportCenter = GetElementWorldCenterX(viewport);

                // Being within one world unit of the centre counts as arrived: motion stops and
                // the target is selected.
                if (Mathf.Abs(viewportCenter - itemCenter) < 1.0f)
                {
                    _carousel.velocity = Vector2.zero;
                    SelectElement(targetItem.Data);
                    yield break;
                }

                // Example on a screen 1920 pixels wide: a 300 gap is capped to 192, then 192 / 8 =
                // 24, 24 / 0.5 viewport scale = 48, and 48 / (1/60) = 2880 velocity.
                var shift = new Vector2(Mathf.Clamp(viewportCenter - itemCenter, -ShiftThreshold, ShiftThreshold), 0.0f);
                _carousel.velocity = shift / velocity / viewport.lossyScale.x / GetClampedTime();

                // A floor of 5 keeps small gaps from stalling. Mathf.Sign returns 1 for zero, so a
                // zero velocity becomes +5.
                if (Mathf.Abs(_carousel.velocity.x) < 5.0f)
                {
                    Vector2 velocity2d = _carousel.velocity;
                    velocity2d.x = Mathf.Sign(velocity2d.x) * 5.0f;
                    _carousel.velocity = velocity2d;
                }

                yield return null;
            }
        }

        private static float GetElementWorldCenterX(RectTransform rectTransform)
        {
            // Unity fills the corners as bottom-left, top-left, top-right and bottom-right, so [0]
            // and [3] give the left and right x.
            rectTransform.GetWorldCorners(_getElementWorldCenterXCache);

            float xMin = _getElementWorldCenterXCache[0].x;
            float xMax = _getElementWorldCenterXCache[3].x;

            // Midpoint: left 100 and right 300 give 200.
            return xMin + (xMax - xMin) / 2.0f;
        }
        #endregion
    }
}

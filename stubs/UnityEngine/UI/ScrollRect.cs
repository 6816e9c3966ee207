// Part of the engine stand-in: a viewport whose content is dragged or scrolled, with inertia and elastic or clamped edges.
using System;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    /// <summary>
    /// Unlike Unity's ScrollRect, this stub has no scrollbars and does not act as a layout element
    /// or layout group for its content.
    /// </summary>
    [RequireComponent(typeof(RectTransform))]
    public class ScrollRect : UIBehaviour, IInitializePotentialDragHandler, IBeginDragHandler, IDragHandler, IEndDragHandler, IScrollHandler
    {
        public enum MovementType
        {
            Unrestricted = 0,
            Elastic = 1,
            Clamped = 2
        }

        [Serializable]
        public class ScrollRectEvent : UnityEvent<Vector2>
        {
        }

        [SerializeField]
        [FilledWhenBlank]
        private RectTransform m_Content;
        [SerializeField]
        [FilledWhenBlank]
        private RectTransform m_Viewport;
        [SerializeField]
        private bool m_Horizontal = true;
        [SerializeField]
        private bool m_Vertical = true;
        [SerializeField]
        private MovementType m_MovementType = MovementType.Elastic;
        [SerializeField]
        private float m_Elasticity = 0.1f;
        [SerializeField]
        private bool m_Inertia = true;
        [SerializeField]
        private float m_DecelerationRate = 0.135f;
        [SerializeField]
        private float m_ScrollSensitivity = 1f;
        [SerializeField]
        private ScrollRectEvent m_OnValueChanged = new ScrollRectEvent();

        private Vector2 m_Velocity;
        private bool m_Dragging;
        private Vector2 m_PointerStartLocalCursor;
        private Vector2 m_ContentStartPosition;
        private Vector2 m_PrevPosition;

        public RectTransform content
        {
            get { return m_Content; }
            set { m_Content = value; }
        }

        public RectTransform viewport
        {
            get { return m_Viewport; }
            set { m_Viewport = value; }
        }

        public bool horizontal
        {
            get { return m_Horizontal; }
            set { m_Horizontal = value; }
        }

        public bool vertical
        {
            get { return m_Vertical; }
            set { m_Vertical = value; }
        }

        public ScrollRectEvent onValueChanged
        {
            get { return m_OnValueChanged; }
            set { m_OnValueChanged = value; }
        }

        public Vector2 velocity
        {
            get { return m_Velocity; }
            set { m_Velocity = value; }
        }

        protected RectTransform viewRect
        {
            get { return m_Viewport != null ? m_Viewport : (RectTransform)transform; }
        }

        public Vector2 normalizedPosition
        {
            get { return new Vector2(horizontalNormalizedPosition, verticalNormalizedPosition); }
            set
            {
                SetNormalizedPosition(value.x, 0);
                SetNormalizedPosition(value.y, 1);
            }
        }

        public float horizontalNormalizedPosition
        {
            get { return GetNormalizedPosition(0); }
            set { SetNormalizedPosition(value, 0); }
        }

        /// <summary>1 with the content's top at the view's top, 0 with its bottom at the view's bottom.</summary>
        public float verticalNormalizedPosition
        {
            get { return GetNormalizedPosition(1); }
            set { SetNormalizedPosition(value, 1); }
        }

        public virtual void StopMovement()
        {
            m_Velocity = Vector2.zero;
        }

        public virtual void OnInitializePotentialDrag(PointerEventData eventData)
        {
            if (eventData.button == PointerEventData.InputButton.Left)
            {
                m_Velocity = Vector2.zero;
            }
        }

        public virtual void OnBeginDrag(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left || !IsActive() || m_Content == null)
            {
                return;
            }
            RectTransformUtility.ScreenPointToLocalPointInRectangle(viewRect, eventData.position, eventData.pressEventCamera, out m_PointerStartLocalCursor);
            m_ContentStartPosition = m_Content.anchoredPosition;
            m_Dragging = true;
        }

        public virtual void OnDrag(PointerEventData eventData)
        {
            if (!m_Dragging || eventData.button != PointerEventData.InputButton.Left || !IsActive())
            {
                return;
            }
            // Unity abandons the drag event when this conversion returns false; this stub ignores
            // the return value and moves anyway.
            RectTransformUtility.ScreenPointToLocalPointInRectangle(viewRect, eventData.position, eventData.pressEventCamera, out Vector2 localCursor);
            Vector2 position = m_ContentStartPosition + (localCursor - m_PointerStartLocalCursor);
            Vector2 offset = CalculateOffset(position - m_Content.anchoredPosition);
            position += offset;
            if (m_MovementType == MovementType.Elastic)
            {
                Rect view = viewRect.rect;
                if (offset.x != 0f)
                {
                    position.x -= RubberDelta(offset.x, view.width);
                }
                if (offset.y != 0f)
                {
                    position.y -= RubberDelta(offset.y, view.height);
                }
            }
            SetContentAnchoredPosition(position);
        }

        public virtual void OnEndDrag(PointerEventData eventData)
        {
            if (eventData.button == PointerEventData.InputButton.Left)
            {
                m_Dragging = false;
            }
        }

        public virtual void OnScroll(PointerEventData data)
        {
            if (!IsActive() || m_Content == null)
            {
                return;
            }
            Vector2 delta = data.scrollDelta;
            delta.y *= -1f;
            if (m_Vertical && !m_Horizontal)
            {
                delta.y = Mathf.Abs(delta.x) > Mathf.Abs(delta.y) ? delta.x : delta.y;
                delta.x = 0f;
            }
            else if (m_Horizontal && !m_Vertical)
            {
                delta.x = Mathf.Abs(delta.y) > Mathf.Abs(delta.x) ? delta.y : delta.x;
                delta.y = 0f;
            }
            Vector2 position = m_Content.anchoredPosition + delta * m_ScrollSensitivity;
            if (m_MovementType == MovementType.Clamped)
            {
                position += CalculateOffset(position - m_Content.anchoredPosition);
            }
            SetContentAnchoredPosition(position);
        }

        /// <summary>Inertia, the elastic pull back to the edges and onValueChanged, once a frame.</summary>
        protected virtual void LateUpdate()
        {
            if (m_Content == null)
            {
                return;
            }
            float deltaTime = Time.unscaledDeltaTime;
            Vector2 offset = CalculateOffset(Vector2.zero);
            if (!m_Dragging && (offset != Vector2.zero || m_Velocity != Vector2.zero) && deltaTime > 0f)
            {
                Vector2 position = m_Content.anchoredPosition;
                for (int axis = 0; axis < 2; axis++)
                {
                    if (m_MovementType == MovementType.Elastic && offset[axis] != 0f)
                    {
                        float speed = m_Velocity[axis];
                        // Unity triples the smooth time while the wheel is scrolling; this stub
                        // always uses the elasticity as given.
                        position[axis] = Mathf.SmoothDamp(position[axis], position[axis] + offset[axis], ref speed, m_Elasticity, float.PositiveInfinity, deltaTime);
                        m_Velocity[axis] = Mathf.Abs(speed) < 1f ? 0f : speed;
                    }
                    else if (m_Inertia)
                    {
                        m_Velocity[axis] *= Mathf.Pow(m_DecelerationRate, deltaTime);
                        if (Mathf.Abs(m_Velocity[axis]) < 1f)
                        {
                            m_Velocity[axis] = 0f;
                        }
                        position[axis] += m_Velocity[axis] * deltaTime;
                    }
                    else
                    {
                        m_Velocity[axis] = 0f;
                    }
                }
                if (m_MovementType == MovementType.Clamped)
                {
                    position += CalculateOffset(position - m_Content.anchoredPosition);
                }
                SetContentAnchoredPosition(position);
            }
            if (m_Dragging && m_Inertia && deltaTime > 0f)
            {
                Vector2 newVelocity = (m_Content.anchoredPosition - m_PrevPosition) / deltaTime;
                m_Velocity = Vector2.Lerp(m_Velocity, newVelocity, deltaTime * 10f);
            }
            // Unity also sends onValueChanged when the view or content bounds change without the
            // position moving; this stub checks the position only.
            if (m_Content.anchoredPosition != m_PrevPosition)
            {
                m_OnValueChanged.Invoke(normalizedPosition);
                m_PrevPosition = m_Content.anchoredPosition;
            }
        }

        protected override void OnDisable()
        {
            // Unity also marks the scroll rect's layout for rebuild on disable; this stub only
            // stops movement.
            m_Dragging = false;
            m_Velocity = Vector2.zero;
            base.OnDisable();
        }

        protected virtual void SetContentAnchoredPosition(Vector2 position)
        {
            if (!m_Horizontal)
            {
                position.x = m_Content.anchoredPosition.x;
            }
            if (!m_Vertical)
            {
                position.y = m_Content.anchoredPosition.y;
            }
            m_Content.anchoredPosition = position;
        }

        private float GetNormalizedPosition(int axis)
        {
            if (m_Content == null)
            {
                return 0f;
            }
            Bounds content = ContentBounds();
            Rect view = viewRect.rect;
            float contentSize = content.size[axis];
            float viewSize = view.size[axis];
            float viewMin = view.min[axis];
            if (contentSize <= viewSize)
            {
                return viewMin > content.min[axis] ? 1f : 0f;
            }
            return (viewMin - content.min[axis]) / (contentSize - viewSize);
        }

        private void SetNormalizedPosition(float value, int axis)
        {
            if (m_Content == null)
            {
                return;
            }
            // Unity forces a pending canvas layout update before reading the bounds here; this
            // stub reads them as they stand.
            Bounds content = ContentBounds();
            Rect view = viewRect.rect;
            float hidden = content.size[axis] - view.size[axis];
            float contentMin = view.min[axis] - value * hidden;
            Vector2 position = m_Content.anchoredPosition;
            float newPosition = position[axis] + contentMin - content.min[axis];
            if (Mathf.Abs(position[axis] - newPosition) > 0.01f)
            {
                position[axis] = newPosition;
                m_Content.anchoredPosition = position;
                m_Velocity[axis] = 0f;
            }
        }

        /// <summary>The content's rectangle in the view's local space.</summary>
        private Bounds ContentBounds()
        {
            Vector3[] corners = new Vector3[4];
            m_Content.GetWorldCorners(corners);
            Vector3 min = viewRect.InverseTransformPoint(corners[0]);
            Bounds bounds = new Bounds(min, Vector3.zero);
            for (int i = 1; i < 4; i++)
            {
                bounds.Encapsulate(viewRect.InverseTransformPoint(corners[i]));
            }
            return bounds;
        }

        /// <summary>How far the content, moved by delta, must move back so it covers the view (or stays inside it when smaller).</summary>
        private Vector2 CalculateOffset(Vector2 delta)
        {
            Vector2 offset = Vector2.zero;
            if (m_MovementType == MovementType.Unrestricted || m_Content == null)
            {
                return offset;
            }
            Bounds content = ContentBounds();
            Rect view = viewRect.rect;
            Vector2 min = new Vector2(content.min.x, content.min.y) + delta;
            Vector2 max = new Vector2(content.max.x, content.max.y) + delta;
            Vector2 size = max - min;
            for (int axis = 0; axis < 2; axis++)
            {
                if (axis == 0 ? !m_Horizontal : !m_Vertical)
                {
                    continue;
                }
                if (size[axis] < view.size[axis])
                {
                    float pivot = m_Content.pivot[axis];
                    float grow = view.size[axis] - size[axis];
                    min[axis] -= grow * pivot;
                    max[axis] += grow * (1f - pivot);
                }
                // Unity ignores overshoots within 0.001 units; this stub compares exactly, so even
                // a tiny overshoot yields an offset.
                if (axis == 1 && max[axis] < view.max[axis])
                {
                    offset[axis] = view.max[axis] - max[axis];
                }
                else if (min[axis] > view.min[axis])
                {
                    offset[axis] = view.min[axis] - min[axis];
                }
                else if (max[axis] < view.max[axis])
                {
                    offset[axis] = view.max[axis] - max[axis];
                }
            }
            return offset;
        }

        private static float RubberDelta(float overStretching, float viewSize)
        {
            return (1f - 1f / (Mathf.Abs(overStretching) * 0.55f / viewSize + 1f)) * viewSize * Mathf.Sign(overStretching);
        }
    }
}

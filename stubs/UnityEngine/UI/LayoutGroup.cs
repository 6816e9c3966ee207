// Part of the engine stand-in: the base of the layout groups, which size and place their active children inside their padding.
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    [RequireComponent(typeof(RectTransform))]
    [DisallowMultipleComponent]
    public abstract class LayoutGroup : UIBehaviour, ILayoutElement, ILayoutGroup
    {
        [SerializeField]
        protected RectOffset m_Padding = new RectOffset();
        [SerializeField]
        protected TextAnchor m_ChildAlignment = TextAnchor.UpperLeft;

        private readonly List<RectTransform> m_RectChildren = new List<RectTransform>();
        private Vector2 m_TotalMinSize;
        private Vector2 m_TotalPreferredSize;
        private Vector2 m_TotalFlexibleSize;
        private int m_ChildrenSignature;

        public RectOffset padding
        {
            get { return m_Padding; }
            set
            {
                // This stub marks dirty on every set, while Unity does so only when the value
                // changes.
                m_Padding = value;
                SetDirty();
            }
        }

        public TextAnchor childAlignment
        {
            get { return m_ChildAlignment; }
            set
            {
                m_ChildAlignment = value;
                SetDirty();
            }
        }

        protected RectTransform rectTransform
        {
            get { return (RectTransform)transform; }
        }

        protected List<RectTransform> rectChildren
        {
            get { return m_RectChildren; }
        }

        public virtual float minWidth
        {
            get { return m_TotalMinSize.x; }
        }

        public virtual float preferredWidth
        {
            get { return m_TotalPreferredSize.x; }
        }

        public virtual float flexibleWidth
        {
            get { return m_TotalFlexibleSize.x; }
        }

        public virtual float minHeight
        {
            get { return m_TotalMinSize.y; }
        }

        public virtual float preferredHeight
        {
            get { return m_TotalPreferredSize.y; }
        }

        public virtual float flexibleHeight
        {
            get { return m_TotalFlexibleSize.y; }
        }

        public virtual int layoutPriority
        {
            get { return 0; }
        }

        /// <summary>Collects the active children that do not ignore layout.</summary>
        public virtual void CalculateLayoutInputHorizontal()
        {
            m_RectChildren.Clear();
            foreach (Transform child in rectTransform)
            {
                if (child is RectTransform rect && child.gameObject.activeInHierarchy && !LayoutUtility.Ignores(rect))
                {
                    m_RectChildren.Add(rect);
                }
            }
        }

        public abstract void CalculateLayoutInputVertical();

        public abstract void SetLayoutHorizontal();

        public abstract void SetLayoutVertical();

        protected void SetLayoutInputForAxis(float totalMin, float totalPreferred, float totalFlexible, int axis)
        {
            m_TotalMinSize[axis] = totalMin;
            m_TotalPreferredSize[axis] = totalPreferred;
            m_TotalFlexibleSize[axis] = totalFlexible;
        }

        protected float GetTotalMinSize(int axis)
        {
            return m_TotalMinSize[axis];
        }

        protected float GetTotalPreferredSize(int axis)
        {
            return m_TotalPreferredSize[axis];
        }

        protected float GetTotalFlexibleSize(int axis)
        {
            return m_TotalFlexibleSize[axis];
        }

        /// <summary>Where content of the given size starts on the axis, from the padding and the child alignment.</summary>
        protected float GetStartOffset(int axis, float requiredSpaceWithoutPadding)
        {
            float requiredSpace = requiredSpaceWithoutPadding + (axis == 0 ? m_Padding.horizontal : m_Padding.vertical);
            float surplus = rectTransform.rect.size[axis] - requiredSpace;
            return (axis == 0 ? m_Padding.left : m_Padding.top) + surplus * GetAlignmentOnAxis(axis);
        }

        protected float GetAlignmentOnAxis(int axis)
        {
            return axis == 0 ? ((int)m_ChildAlignment % 3) * 0.5f : ((int)m_ChildAlignment / 3) * 0.5f;
        }

        /// <summary>Anchors the child to the top left corner and places it pos from that corner along the axis (downwards for y).</summary>
        protected void SetChildAlongAxis(RectTransform rect, int axis, float pos)
        {
            SetChildAlongAxis(rect, axis, pos, rect.sizeDelta[axis], false);
        }

        protected void SetChildAlongAxis(RectTransform rect, int axis, float pos, float size)
        {
            SetChildAlongAxis(rect, axis, pos, size, true);
        }

        private static void SetChildAlongAxis(RectTransform rect, int axis, float pos, float size, bool setSize)
        {
            if (rect == null)
            {
                return;
            }
            // Unity also records the driven anchors, position and size in a tracker; this stub
            // only writes them.
            rect.anchorMin = new Vector2(0f, 1f);
            rect.anchorMax = new Vector2(0f, 1f);
            if (setSize)
            {
                Vector2 sizeDelta = rect.sizeDelta;
                sizeDelta[axis] = size;
                rect.sizeDelta = sizeDelta;
            }
            Vector2 position = rect.anchoredPosition;
            position[axis] = axis == 0 ? pos + size * rect.pivot[axis] : -pos - size * (1f - rect.pivot[axis]);
            rect.anchoredPosition = position;
        }

        protected void SetDirty()
        {
            // Unity delays the mark by a frame when this is called during a layout rebuild; this
            // stub marks at once.
            if (IsActive())
            {
                LayoutRebuilder.MarkLayoutForRebuild(rectTransform);
            }
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            SetDirty();
        }

        protected override void OnDisable()
        {
            LayoutRebuilder.MarkLayoutForRebuild(rectTransform);
            base.OnDisable();
        }

        /// <summary>Children added, removed, shown or hidden mark the layout dirty (the engine reports this on its own).</summary>
        private void LateUpdate()
        {
            // Unity also marks a root layout group when its own rect size changes; this stub
            // reacts only to its children.
            int signature = 17;
            foreach (Transform child in transform)
            {
                signature = signature * 31 + (child.gameObject.activeSelf ? child.GetInstanceID() : 0);
            }
            if (signature != m_ChildrenSignature)
            {
                m_ChildrenSignature = signature;
                SetDirty();
            }
        }
    }
}

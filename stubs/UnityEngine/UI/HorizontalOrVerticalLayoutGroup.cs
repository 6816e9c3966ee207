// Part of the engine stand-in: a layout group that places its children in one row or one column.
namespace UnityEngine.UI
{
    /// <summary>
    /// Unlike Unity's group, this stub has no child-scale or reverse-arrangement settings. Children
    /// are always laid out in hierarchy order at their unscaled sizes.
    /// </summary>
    public abstract class HorizontalOrVerticalLayoutGroup : LayoutGroup
    {
        [SerializeField]
        protected float m_Spacing;
        [SerializeField]
        protected bool m_ChildForceExpandWidth = true;
        [SerializeField]
        protected bool m_ChildForceExpandHeight = true;
        [SerializeField]
        protected bool m_ChildControlWidth;
        [SerializeField]
        protected bool m_ChildControlHeight;

        public float spacing
        {
            get { return m_Spacing; }
            set
            {
                m_Spacing = value;
                SetDirty();
            }
        }

        public bool childForceExpandWidth
        {
            get { return m_ChildForceExpandWidth; }
            set
            {
                m_ChildForceExpandWidth = value;
                SetDirty();
            }
        }

        public bool childForceExpandHeight
        {
            get { return m_ChildForceExpandHeight; }
            set
            {
                m_ChildForceExpandHeight = value;
                SetDirty();
            }
        }

        public bool childControlWidth
        {
            get { return m_ChildControlWidth; }
            set
            {
                m_ChildControlWidth = value;
                SetDirty();
            }
        }

        public bool childControlHeight
        {
            get { return m_ChildControlHeight; }
            set
            {
                m_ChildControlHeight = value;
                SetDirty();
            }
        }

        /// <summary>Totals of the children's sizes on the axis: summed with spacing along the layout, the largest across it.</summary>
        protected void CalcAlongAxis(int axis, bool isVertical)
        {
            float combinedPadding = axis == 0 ? m_Padding.horizontal : m_Padding.vertical;
            bool alongOtherAxis = isVertical ^ (axis == 1);
            float totalMin = combinedPadding;
            float totalPreferred = combinedPadding;
            float totalFlexible = 0f;
            for (int i = 0; i < rectChildren.Count; i++)
            {
                GetChildSizes(rectChildren[i], axis, out float min, out float preferred, out float flexible);
                if (alongOtherAxis)
                {
                    totalMin = Mathf.Max(min + combinedPadding, totalMin);
                    totalPreferred = Mathf.Max(preferred + combinedPadding, totalPreferred);
                    totalFlexible = Mathf.Max(flexible, totalFlexible);
                }
                else
                {
                    float gap = i > 0 ? m_Spacing : 0f;
                    totalMin += min + gap;
                    totalPreferred += preferred + gap;
                    totalFlexible += flexible;
                }
            }
            totalPreferred = Mathf.Max(totalMin, totalPreferred);
            SetLayoutInputForAxis(totalMin, totalPreferred, totalFlexible, axis);
        }

        /// <summary>Sizes (when controlled) and places the children on the axis.</summary>
        protected void SetChildrenAlongAxis(int axis, bool isVertical)
        {
            float size = rectTransform.rect.size[axis];
            bool controlSize = axis == 0 ? m_ChildControlWidth : m_ChildControlHeight;
            float alignment = GetAlignmentOnAxis(axis);
            bool alongOtherAxis = isVertical ^ (axis == 1);
            if (alongOtherAxis)
            {
                float innerSize = size - (axis == 0 ? m_Padding.horizontal : m_Padding.vertical);
                foreach (RectTransform child in rectChildren)
                {
                    GetChildSizes(child, axis, out float min, out float preferred, out float flexible);
                    float required = Mathf.Clamp(innerSize, min, flexible > 0f ? size : preferred);
                    float start = GetStartOffset(axis, required);
                    Place(child, axis, start, required, controlSize, alignment);
                }
                return;
            }
            float pos = axis == 0 ? m_Padding.left : m_Padding.top;
            if (GetTotalFlexibleSize(axis) == 0f && GetTotalPreferredSize(axis) < size)
            {
                pos = GetStartOffset(axis, GetTotalPreferredSize(axis) - (axis == 0 ? m_Padding.horizontal : m_Padding.vertical));
            }
            float minMaxLerp = GetTotalMinSize(axis) != GetTotalPreferredSize(axis)
                ? Mathf.Clamp01((size - GetTotalMinSize(axis)) / (GetTotalPreferredSize(axis) - GetTotalMinSize(axis)))
                : 0f;
            float flexibleMultiplier = size > GetTotalPreferredSize(axis) && GetTotalFlexibleSize(axis) > 0f
                ? (size - GetTotalPreferredSize(axis)) / GetTotalFlexibleSize(axis)
                : 0f;
            foreach (RectTransform child in rectChildren)
            {
                GetChildSizes(child, axis, out float min, out float preferred, out float flexible);
                float childSize = Mathf.Lerp(min, preferred, minMaxLerp) + flexible * flexibleMultiplier;
                Place(child, axis, pos, childSize, controlSize, alignment);
                pos += childSize + m_Spacing;
            }
        }

        private void Place(RectTransform child, int axis, float pos, float slot, bool controlSize, float alignment)
        {
            if (controlSize)
            {
                SetChildAlongAxis(child, axis, pos, slot);
            }
            else
            {
                SetChildAlongAxis(child, axis, pos + (slot - child.sizeDelta[axis]) * alignment);
            }
        }

        private void GetChildSizes(RectTransform child, int axis, out float min, out float preferred, out float flexible)
        {
            bool controlSize = axis == 0 ? m_ChildControlWidth : m_ChildControlHeight;
            bool forceExpand = axis == 0 ? m_ChildForceExpandWidth : m_ChildForceExpandHeight;
            if (controlSize)
            {
                min = LayoutUtility.GetMinSize(child, axis);
                preferred = LayoutUtility.GetPreferredSize(child, axis);
                flexible = LayoutUtility.GetFlexibleSize(child, axis);
            }
            else
            {
                min = child.sizeDelta[axis];
                preferred = min;
                flexible = 0f;
            }
            if (forceExpand)
            {
                flexible = Mathf.Max(flexible, 1f);
            }
        }
    }
}

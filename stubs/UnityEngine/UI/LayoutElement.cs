// Part of the engine stand-in: sizes set by hand for a child of a layout group, or an opt-out of the layout.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    [RequireComponent(typeof(RectTransform))]
    public class LayoutElement : UIBehaviour, ILayoutElement, ILayoutIgnorer
    {
        [SerializeField]
        private bool m_IgnoreLayout;
        [SerializeField]
        private float m_MinWidth = -1f;
        [SerializeField]
        private float m_MinHeight = -1f;
        [SerializeField]
        private float m_PreferredWidth = -1f;
        [SerializeField]
        private float m_PreferredHeight = -1f;
        [SerializeField]
        private float m_FlexibleWidth = -1f;
        [SerializeField]
        private float m_FlexibleHeight = -1f;

        public virtual bool ignoreLayout
        {
            get { return m_IgnoreLayout; }
            set { Set(ref m_IgnoreLayout, value); }
        }

        public virtual float minWidth
        {
            get { return m_MinWidth; }
            set { Set(ref m_MinWidth, value); }
        }

        public virtual float minHeight
        {
            get { return m_MinHeight; }
            set { Set(ref m_MinHeight, value); }
        }

        public virtual float preferredWidth
        {
            get { return m_PreferredWidth; }
            set { Set(ref m_PreferredWidth, value); }
        }

        public virtual float preferredHeight
        {
            get { return m_PreferredHeight; }
            set { Set(ref m_PreferredHeight, value); }
        }

        public virtual float flexibleWidth
        {
            get { return m_FlexibleWidth; }
            set { Set(ref m_FlexibleWidth, value); }
        }

        public virtual float flexibleHeight
        {
            get { return m_FlexibleHeight; }
            set { Set(ref m_FlexibleHeight, value); }
        }

        public virtual int layoutPriority
        {
            // This stub fixes the priority at 1, while Unity makes it settable, with 1 as the
            // default.
            get { return 1; }
        }

        public virtual void CalculateLayoutInputHorizontal()
        {
        }

        public virtual void CalculateLayoutInputVertical()
        {
        }

        private void Set<T>(ref T field, T value)
        {
            // This stub marks the layout on every set, while Unity marks it only when the value
            // changes.
            field = value;
            if (IsActive())
            {
                LayoutRebuilder.MarkLayoutForRebuild((RectTransform)transform);
            }
        }
    }
}

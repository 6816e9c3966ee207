// Part of the engine stand-in: sizes its own rect transform to the minimum or preferred size of its layout.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    [RequireComponent(typeof(RectTransform))]
    public class ContentSizeFitter : UIBehaviour, ILayoutSelfController
    {
        public enum FitMode
        {
            Unconstrained = 0,
            MinSize = 1,
            PreferredSize = 2
        }

        [SerializeField]
        protected FitMode m_HorizontalFit = FitMode.Unconstrained;
        [SerializeField]
        protected FitMode m_VerticalFit = FitMode.Unconstrained;

        public FitMode horizontalFit
        {
            get { return m_HorizontalFit; }
            set
            {
                m_HorizontalFit = value;
                SetDirty();
            }
        }

        public FitMode verticalFit
        {
            get { return m_VerticalFit; }
            set
            {
                m_VerticalFit = value;
                SetDirty();
            }
        }

        public virtual void SetLayoutHorizontal()
        {
            Fit(0, m_HorizontalFit);
        }

        public virtual void SetLayoutVertical()
        {
            Fit(1, m_VerticalFit);
        }

        private void Fit(int axis, FitMode mode)
        {
            RectTransform rect = (RectTransform)transform;
            if (mode == FitMode.MinSize)
            {
                rect.SetSizeWithCurrentAnchors((RectTransform.Axis)axis, LayoutUtility.GetMinSize(rect, axis));
            }
            else if (mode == FitMode.PreferredSize)
            {
                rect.SetSizeWithCurrentAnchors((RectTransform.Axis)axis, LayoutUtility.GetPreferredSize(rect, axis));
            }
        }

        protected void SetDirty()
        {
            if (IsActive())
            {
                LayoutRebuilder.MarkLayoutForRebuild((RectTransform)transform);
            }
        }

        /// <summary>
        /// This stub has no OnDisable or OnRectTransformDimensionsChange, unlike Unity's fitter.
        /// Disabling it or resizing its rect therefore does not mark the layout for rebuild.
        /// </summary>
        protected override void OnEnable()
        {
            base.OnEnable();
            SetDirty();
        }
    }
}

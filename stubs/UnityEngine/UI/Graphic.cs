// Part of the engine stand-in: the base of the UI components that would draw (colour, material, raycast target); nothing is drawn.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    [RequireComponent(typeof(RectTransform))]
    public abstract class Graphic : UIBehaviour
    {
        [SerializeField]
        private Color m_Color = Color.white;
        [SerializeField]
        private bool m_RaycastTarget = true;
        [SerializeField]
        private Material m_Material;
        private readonly CanvasRenderer m_CanvasRenderer = new CanvasRenderer();

        public virtual Color color
        {
            get { return m_Color; }
            set
            {
                if (m_Color != value)
                {
                    m_Color = value;
                    SetVerticesDirty();
                }
            }
        }

        public virtual bool raycastTarget
        {
            get { return m_RaycastTarget; }
            set { m_RaycastTarget = value; }
        }

        /// <summary>
        /// Gives null when no material is set, where Unity's Graphic falls back to its default
        /// material. Setting a material marks nothing dirty here.
        /// </summary>
        public virtual Material material
        {
            get { return m_Material; }
            set { m_Material = value; }
        }

        public RectTransform rectTransform
        {
            get { return transform as RectTransform; }
        }

        public Canvas canvas
        {
            get { return GetComponentInParent<Canvas>(); }
        }

        /// <summary>Holds the tint a cross-fade has set, times the alpha.</summary>
        public CanvasRenderer canvasRenderer
        {
            get { return m_CanvasRenderer; }
        }

        /// <summary>
        /// This stub sets the tint at once and ignores duration and ignoreTimeScale, as
        /// CrossFadeAlpha does for alpha. Unity tweens the canvas renderer's colour over the
        /// duration.
        /// </summary>
        public virtual void CrossFadeColor(Color targetColor, float duration, bool ignoreTimeScale, bool useAlpha)
        {
            Color current = m_CanvasRenderer.GetColor();
            m_CanvasRenderer.SetColor(useAlpha ? targetColor : new Color(targetColor.r, targetColor.g, targetColor.b, current.a));
        }

        public virtual void CrossFadeAlpha(float alpha, float duration, bool ignoreTimeScale)
        {
            Color current = m_CanvasRenderer.GetColor();
            m_CanvasRenderer.SetColor(new Color(current.r, current.g, current.b, alpha));
        }

        public virtual void SetAllDirty()
        {
            SetLayoutDirty();
            SetVerticesDirty();
        }

        public virtual void SetLayoutDirty()
        {
            if (IsActive())
            {
                LayoutRebuilder.MarkLayoutForRebuild(rectTransform);
            }
        }

        /// <summary>
        /// Empty in this stub, so a colour change triggers no graphic rebuild; Unity's Graphic
        /// queues a rebuild here.
        /// </summary>
        public virtual void SetVerticesDirty()
        {
        }

        public virtual void SetNativeSize()
        {
        }

        /// <summary>True when the screen point falls in the rectangle and every raycast filter on the way to the canvas lets it through.</summary>
        public virtual bool Raycast(Vector2 sp, Camera eventCamera)
        {
            if (!isActiveAndEnabled || !RectTransformUtility.RectangleContainsScreenPoint(rectTransform, sp, eventCamera))
            {
                return false;
            }
            for (Transform t = transform; t != null; t = t.parent)
            {
                foreach (Component c in t.GetComponents<Component>())
                {
                    if (c is ICanvasRaycastFilter filter && (!(c is Behaviour b) || b.enabled))
                    {
                        if (c is CanvasGroup group && !ReferenceEquals(t, transform) && group.ignoreParentGroups && !group.blocksRaycasts)
                        {
                            return false;
                        }
                        if (!filter.IsRaycastLocationValid(sp, eventCamera))
                        {
                            return false;
                        }
                    }
                }
                if (t.GetComponent<Canvas>() != null && t.GetComponent<Canvas>().overrideSorting)
                {
                    break;
                }
            }
            return true;
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            SetAllDirty();
        }

        protected override void OnDisable()
        {
            SetLayoutDirty();
            base.OnDisable();
        }
    }
}

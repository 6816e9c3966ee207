// Part of the engine stand-in: a sprite shown in a rectangle (simple, sliced, tiled or filled).
namespace UnityEngine.UI
{
    public class Image : MaskableGraphic, ILayoutElement
    {
        public enum Type
        {
            Simple = 0,
            Sliced = 1,
            Tiled = 2,
            Filled = 3
        }

        [SerializeField]
        private Sprite m_Sprite;
        [SerializeField]
        private float m_FillAmount = 1f;

        public Sprite sprite
        {
            get { return m_Sprite; }
            set
            {
                if (!ReferenceEquals(m_Sprite, value))
                {
                    m_Sprite = value;
                    SetAllDirty();
                }
            }
        }

        [field: SerializeField]
        public Type type { get; set; }
        [field: SerializeField]
        public bool preserveAspect { get; set; }

        public float fillAmount
        {
            get { return m_FillAmount; }
            // Unity also marks the vertices dirty when the value changes; this stub only stores
            // it.
            set { m_FillAmount = Mathf.Clamp01(value); }
        }

        /// <summary>Sizes the rectangle to the sprite's pixels.</summary>
        public override void SetNativeSize()
        {
            if (m_Sprite != null)
            {
                rectTransform.anchorMax = rectTransform.anchorMin;
                rectTransform.sizeDelta = m_Sprite.rect.size;
                SetAllDirty();
            }
        }

        public virtual float preferredWidth
        {
            // Unity divides by pixelsPerUnit and, for sliced or tiled images, uses the border
            // size; this stub returns the raw sprite rect width.
            get { return m_Sprite == null ? 0f : m_Sprite.rect.width; }
        }

        public virtual float preferredHeight
        {
            get { return m_Sprite == null ? 0f : m_Sprite.rect.height; }
        }

        public virtual float minWidth
        {
            get { return 0f; }
        }

        public virtual float minHeight
        {
            get { return 0f; }
        }

        public virtual float flexibleWidth
        {
            get { return -1f; }
        }

        public virtual float flexibleHeight
        {
            get { return -1f; }
        }

        public virtual int layoutPriority
        {
            get { return 0; }
        }

        public virtual void CalculateLayoutInputHorizontal()
        {
        }

        public virtual void CalculateLayoutInputVertical()
        {
        }
    }
}

// Part of the engine stand-in: a text label; its preferred size is estimated from the characters (no font metrics).
using System;

namespace UnityEngine.UI
{
    /// <summary>
    /// Sizes the label for layout from character counts: tags are stripped, the text is split on
    /// newlines, and when wrapping, each line is broken every width / (0.55 × fontSize) characters.
    /// </summary>
    public class Text : MaskableGraphic, ILayoutElement
    {
        [SerializeField]
        private string m_Text = "";
        [SerializeField]
        private int m_FontSize = 14;
        [SerializeField]
        private bool m_RichText = true;
        [SerializeField]
        private float m_LineSpacing = 1f;

        public virtual string text
        {
            get { return m_Text; }
            set
            {
                string v = value ?? "";
                if (m_Text != v)
                {
                    m_Text = v;
                    SetLayoutDirty();
                }
            }
        }

        public int fontSize
        {
            get { return m_FontSize; }
            set
            {
                m_FontSize = value;
                SetLayoutDirty();
            }
        }

        [field: SerializeField]
        public TextAnchor alignment { get; set; }
        [field: SerializeField]
        public HorizontalWrapMode horizontalOverflow { get; set; }

        /// <summary>The lines the text takes at the current width, counted as the estimate lays them out.</summary>
        public TextGenerator cachedTextGenerator
        {
            // A new generator is built on every get, whereas Unity hands back one cached
            // generator.
            get { return new TextGenerator(CountLines(horizontalOverflow == HorizontalWrapMode.Wrap ? rectTransform.rect.width : float.MaxValue)); }
        }

        /// <summary>Widest line at 0.55 of the font size a character.</summary>
        public virtual float preferredWidth
        {
            get
            {
                int widest = 0;
                foreach (string line in Lines())
                {
                    widest = Math.Max(widest, line.Length);
                }
                return widest * CharWidth;
            }
        }

        public virtual float preferredHeight
        {
            get
            {
                float width = horizontalOverflow == HorizontalWrapMode.Wrap ? rectTransform.rect.width : float.MaxValue;
                return CountLines(width) * fontSize * m_LineSpacing * 1.15f;
            }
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

        private float CharWidth
        {
            get { return fontSize * 0.55f; }
        }

        private string[] Lines()
        {
            string plain = m_RichText ? System.Text.RegularExpressions.Regex.Replace(m_Text, "<[^>]*>", "") : m_Text;
            return plain.Split('\n');
        }

        private int CountLines(float width)
        {
            int perLine = width <= 0f || width == float.MaxValue ? int.MaxValue : Math.Max(1, (int)(width / CharWidth));
            int count = 0;
            foreach (string line in Lines())
            {
                count += perLine == int.MaxValue ? 1 : Math.Max(1, (line.Length + perLine - 1) / perLine);
            }
            return count;
        }
    }
}

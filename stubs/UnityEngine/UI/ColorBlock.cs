// Part of the engine stand-in: the tints of a selectable in each of its states.
using System;

namespace UnityEngine.UI
{
    /// <summary>
    /// Unity's ColorBlock also has a selected tint; this stub has none, so the selected state
    /// cannot have its own colour.
    /// </summary>
    [Serializable]
    public struct ColorBlock
    {
        [SerializeField]
        private Color m_NormalColor;
        [SerializeField]
        private Color m_HighlightedColor;
        [SerializeField]
        private Color m_PressedColor;
        [SerializeField]
        private Color m_DisabledColor;
        [SerializeField]
        private float m_ColorMultiplier;
        [SerializeField]
        private float m_FadeDuration;

        public Color normalColor
        {
            get { return m_NormalColor; }
            set { m_NormalColor = value; }
        }

        public Color highlightedColor
        {
            get { return m_HighlightedColor; }
            set { m_HighlightedColor = value; }
        }

        public Color pressedColor
        {
            get { return m_PressedColor; }
            set { m_PressedColor = value; }
        }

        public Color disabledColor
        {
            get { return m_DisabledColor; }
            set { m_DisabledColor = value; }
        }

        public float colorMultiplier
        {
            get { return m_ColorMultiplier; }
            set { m_ColorMultiplier = value; }
        }

        public float fadeDuration
        {
            get { return m_FadeDuration; }
            set { m_FadeDuration = value; }
        }

        public static ColorBlock defaultColorBlock
        {
            get
            {
                return new ColorBlock
                {
                    m_NormalColor = Color.white,
                    m_HighlightedColor = new Color(0.96f, 0.96f, 0.96f, 1f),
                    m_PressedColor = new Color(0.78f, 0.78f, 0.78f, 1f),
                    m_DisabledColor = new Color(0.78f, 0.78f, 0.78f, 0.5f),
                    m_ColorMultiplier = 1f,
                    m_FadeDuration = 0.1f
                };
            }
        }
    }
}

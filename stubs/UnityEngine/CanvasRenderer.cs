// Part of the engine stand-in: what a Graphic would hand to drawing; here only the tint its cross-fades set (they end at once).
namespace UnityEngine
{
    public sealed class CanvasRenderer
    {
        private Color m_Color = Color.white;

        public Color GetColor()
        {
            return m_Color;
        }

        public void SetColor(Color color)
        {
            m_Color = color;
        }
    }
}

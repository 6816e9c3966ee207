// Part of the engine stand-in: an image held in memory as an array of pixels.
namespace UnityEngine
{
    public class Texture2D : Texture
    {
        [SerializeField]
        private Color[] m_Pixels;

        public Texture2D(int width, int height)
        {
            SetSize(width, height);
            m_Pixels = new Color[width * height];
        }

        internal Texture2D(int width, int height, Color fill) : this(width, height)
        {
            for (int i = 0; i < m_Pixels.Length; i++)
            {
                m_Pixels[i] = fill;
            }
        }

        public Color GetPixel(int x, int y)
        {
            x = Mathf.Clamp(x, 0, width - 1);
            y = Mathf.Clamp(y, 0, height - 1);
            return m_Pixels[y * width + x];
        }
    }
}

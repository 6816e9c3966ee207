// Part of the engine stand-in: the base of image assets.
namespace UnityEngine
{
    public class Texture : Object
    {
        [SerializeField]
        private int m_Width;
        [SerializeField]
        private int m_Height;

        protected Texture()
        {
        }

        public int width
        {
            get { return m_Width; }
        }

        public int height
        {
            get { return m_Height; }
        }

        internal void SetSize(int width, int height)
        {
            m_Width = width;
            m_Height = height;
        }
    }
}

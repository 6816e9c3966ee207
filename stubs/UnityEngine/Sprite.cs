// Part of the engine stand-in: a rectangle of a texture drawn by UI images.
namespace UnityEngine
{
    public sealed class Sprite : Object
    {
        [SerializeField]
        private Texture2D m_Texture;
        [SerializeField]
        private Rect m_Rect;

        internal Sprite(Texture2D texture, Rect rect)
        {
            m_Texture = texture;
            m_Rect = rect;
        }

        public Texture2D texture
        {
            get { return m_Texture; }
        }

        public Rect rect
        {
            get { return m_Rect; }
        }

        public Rect textureRect
        {
            get { return m_Rect; }
        }
    }
}

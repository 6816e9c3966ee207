// Part of the engine stand-in: a handle to a scene that is loaded or loading.
namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        private readonly int m_Handle;

        internal Scene(int handle)
        {
            m_Handle = handle;
        }

        public string name
        {
            get { return SceneManager.NameOf(m_Handle); }
        }

        public bool isLoaded
        {
            get { return SceneManager.IsLoaded(m_Handle); }
        }

        /// <summary>-1 for a scene that is neither loaded nor loading.</summary>
        public int buildIndex
        {
            get { return SceneManager.BuildIndexOf(m_Handle); }
        }
    }
}

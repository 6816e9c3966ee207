// Part of the engine stand-in: one object under a pointer, as found by a raycaster.
namespace UnityEngine.EventSystems
{
    /// <summary>
    /// Holds one pointer hit; Clear here keeps worldPosition and screenPosition, which Unity's
    /// Clear resets.
    /// </summary>
    public struct RaycastResult
    {
        private GameObject m_GameObject;

        public GameObject gameObject
        {
            get { return m_GameObject; }
            set { m_GameObject = value; }
        }

        public BaseRaycaster module;
        public float distance;
        public int index;
        public int depth;
        public Vector3 worldPosition;
        public Vector2 screenPosition;

        public bool isValid
        {
            get { return module != null && gameObject != null; }
        }

        public void Clear()
        {
            gameObject = null;
            module = null;
            distance = 0f;
            index = 0;
            depth = 0;
        }
    }
}

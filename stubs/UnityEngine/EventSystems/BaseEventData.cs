// Part of the engine stand-in: an event passed to handlers, which they may mark as used.
namespace UnityEngine.EventSystems
{
    public class BaseEventData
    {
        private readonly EventSystem m_EventSystem;

        public BaseEventData(EventSystem eventSystem)
        {
            m_EventSystem = eventSystem;
        }

        public bool used { get; private set; }

        /// <summary>
        /// With no event system, this stub reads null and ignores sets, where Unity would throw.
        /// </summary>
        public GameObject selectedObject
        {
            get { return m_EventSystem == null ? null : m_EventSystem.currentSelectedGameObject; }
            set
            {
                if (m_EventSystem != null)
                {
                    m_EventSystem.SetSelectedGameObject(value, this);
                }
            }
        }

        public void Use()
        {
            used = true;
        }

        public void Reset()
        {
            used = false;
        }
    }
}

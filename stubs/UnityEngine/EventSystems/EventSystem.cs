// Part of the engine stand-in: the current event system, which ticks its input module each frame and raycasts for it.
using System.Collections.Generic;

namespace UnityEngine.EventSystems
{
    public class EventSystem : UIBehaviour
    {
        private static readonly List<EventSystem> s_Systems = new List<EventSystem>();
        private GameObject m_Selected;
        private bool m_Selecting;

        [SerializeField]
        private int m_DragThreshold = 10;

        public static EventSystem current
        {
            get
            {
                s_Systems.RemoveAll(s => !IsAlive(s));
                return s_Systems.Count > 0 ? s_Systems[0] : null;
            }
            set
            {
                // Any value is put first here, even null or an event system that was never
                // enabled. Unity's setter instead logs an error for an event system it doesn't
                // know and leaves the list as it is.
                s_Systems.Remove(value);
                s_Systems.Insert(0, value);
            }
        }

        [field: SerializeField]
        public bool sendNavigationEvents { get; set; } = true;

        public int pixelDragThreshold
        {
            get { return m_DragThreshold; }
            set { m_DragThreshold = value; }
        }

        public GameObject currentSelectedGameObject
        {
            get { return m_Selected; }
        }

        public bool alreadySelecting
        {
            get { return m_Selecting; }
        }

        public BaseInputModule currentInputModule { get; private set; }

        public void SetSelectedGameObject(GameObject selected)
        {
            SetSelectedGameObject(selected, new BaseEventData(this));
        }

        public void SetSelectedGameObject(GameObject selected, BaseEventData pointer)
        {
            // A reentrant call returns silently here, where Unity also logs an error.
            if (m_Selecting || selected == m_Selected)
            {
                return;
            }
            m_Selecting = true;
            ExecuteEvents.Execute(m_Selected, pointer, ExecuteEvents.deselectHandler);
            m_Selected = selected;
            ExecuteEvents.Execute(m_Selected, pointer, ExecuteEvents.selectHandler);
            m_Selecting = false;
        }

        /// <summary>Every raycast target under the pointer, topmost first.</summary>
        public void RaycastAll(PointerEventData eventData, List<RaycastResult> raycastResults)
        {
            raycastResults.Clear();
            foreach (BaseRaycaster raycaster in BaseRaycaster.s_Raycasters.ToArray())
            {
                if (raycaster != null && raycaster.IsActive())
                {
                    raycaster.Raycast(eventData, raycastResults);
                }
            }
            // Results are sorted by depth alone, whereas Unity's comparer also weighs the
            // raycaster, sorting layer, sorting order and distance.
            raycastResults.Sort((a, b) => b.depth.CompareTo(a.depth));
        }

        public bool IsPointerOverGameObject()
        {
            return IsPointerOverGameObject(PointerInputModule.kMouseLeftId);
        }

        public bool IsPointerOverGameObject(int pointerId)
        {
            return currentInputModule != null && currentInputModule.IsPointerOverGameObject(pointerId);
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            s_Systems.Add(this);
        }

        protected override void OnDisable()
        {
            s_Systems.Remove(this);
            base.OnDisable();
        }

        protected virtual void Update()
        {
            if (current != this)
            {
                return;
            }
            if (m_Selected != null && !m_Selected.activeInHierarchy)
            {
                m_Selected = null;
            }
            // Only the first active module is updated and run. Unlike Unity, there is no
            // ShouldActivateModule check, and DeactivateModule is never called on the module being
            // replaced.
            foreach (BaseInputModule module in GetComponents<BaseInputModule>())
            {
                if (module.isActiveAndEnabled)
                {
                    module.UpdateModule();
                    if (currentInputModule != module)
                    {
                        currentInputModule = module;
                        module.ActivateModule();
                    }
                    module.Process();
                    return;
                }
            }
        }
    }
}

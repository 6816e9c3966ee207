// Part of the engine stand-in: the base of the components that turn input into events, ticked by the event system.
using System.Collections.Generic;

namespace UnityEngine.EventSystems
{
    [RequireComponent(typeof(EventSystem))]
    public abstract class BaseInputModule : UIBehaviour
    {
        protected List<RaycastResult> m_RaycastResultCache = new List<RaycastResult>();
        private BaseInput m_DefaultInput;

        protected EventSystem eventSystem
        {
            get { return GetComponent<EventSystem>(); }
        }

        public BaseInput input
        {
            get
            {
                if (m_DefaultInput == null)
                {
                    // Takes any BaseInput on the object, a subclass included, and there is no
                    // input override, whereas Unity's module uses inputOverride when set and
                    // otherwise picks only a component of exactly BaseInput.
                    m_DefaultInput = GetComponent<BaseInput>() ?? gameObject.AddComponent<BaseInput>();
                }
                return m_DefaultInput;
            }
        }

        public abstract void Process();

        public virtual void UpdateModule()
        {
        }

        public virtual void ActivateModule()
        {
        }

        public virtual bool IsPointerOverGameObject(int pointerId)
        {
            return false;
        }

        protected static RaycastResult FindFirstRaycast(List<RaycastResult> candidates)
        {
            foreach (RaycastResult candidate in candidates)
            {
                if (candidate.gameObject != null)
                {
                    return candidate;
                }
            }
            return new RaycastResult();
        }

        /// <summary>Sends exit to the objects the pointer left and enter to those it entered, as far as their common parent.</summary>
        protected void HandlePointerExitAndEnter(PointerEventData currentPointerData, GameObject newEnterTarget)
        {
            if (newEnterTarget == null || currentPointerData.pointerEnter == null)
            {
                foreach (GameObject hovered in currentPointerData.hovered.ToArray())
                {
                    ExecuteEvents.Execute(hovered, currentPointerData, ExecuteEvents.pointerExitHandler);
                }
                currentPointerData.hovered.Clear();
                if (newEnterTarget == null)
                {
                    currentPointerData.pointerEnter = null;
                    return;
                }
            }
            if (currentPointerData.pointerEnter == newEnterTarget)
            {
                return;
            }
            Transform common = null;
            for (Transform t = newEnterTarget.transform; t != null && currentPointerData.pointerEnter != null; t = t.parent)
            {
                if (currentPointerData.pointerEnter.transform.IsChildOf(t))
                {
                    common = t;
                    break;
                }
            }
            if (currentPointerData.pointerEnter != null)
            {
                for (Transform t = currentPointerData.pointerEnter.transform; t != null && t != common; t = t.parent)
                {
                    ExecuteEvents.Execute(t.gameObject, currentPointerData, ExecuteEvents.pointerExitHandler);
                    currentPointerData.hovered.Remove(t.gameObject);
                }
            }
            currentPointerData.pointerEnter = newEnterTarget;
            for (Transform t = newEnterTarget.transform; t != null && t != common; t = t.parent)
            {
                ExecuteEvents.Execute(t.gameObject, currentPointerData, ExecuteEvents.pointerEnterHandler);
                currentPointerData.hovered.Add(t.gameObject);
            }
        }
    }
}

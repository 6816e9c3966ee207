// Part of the engine stand-in: an input module that keeps one PointerEventData per pointer and sends press, click, drag and hover events.
using System.Collections.Generic;

namespace UnityEngine.EventSystems
{
    public abstract class PointerInputModule : BaseInputModule
    {
        public const int kMouseLeftId = -1;

        protected Dictionary<int, PointerEventData> m_PointerData = new Dictionary<int, PointerEventData>();

        protected bool GetPointerData(int id, out PointerEventData data, bool create)
        {
            if (!m_PointerData.TryGetValue(id, out data) && create)
            {
                data = new PointerEventData(eventSystem) { pointerId = id };
                m_PointerData.Add(id, data);
                return true;
            }
            return false;
        }

        protected void RemovePointerData(PointerEventData data)
        {
            m_PointerData.Remove(data.pointerId);
        }

        public override bool IsPointerOverGameObject(int pointerId)
        {
            return m_PointerData.TryGetValue(pointerId, out PointerEventData data) && data.pointerEnter != null;
        }

        protected PointerEventData GetTouchPointerEventData(Touch input, out bool pressed, out bool released)
        {
            bool created = GetPointerData(input.fingerId, out PointerEventData data, true);
            data.Reset();
            pressed = created || input.phase == TouchPhase.Began;
            released = input.phase == TouchPhase.Canceled || input.phase == TouchPhase.Ended;
            if (created)
            {
                data.position = input.position;
            }
            data.delta = pressed ? Vector2.zero : input.position - data.position;
            data.position = input.position;
            data.button = PointerEventData.InputButton.Left;
            // A cancelled touch is raycast like any other here, where Unity clears its current
            // raycast instead.
            Raycast(data);
            return data;
        }

        protected PointerEventData GetMousePointerEventData(out bool pressed, out bool released)
        {
            // Only the left button is tracked and scrollDelta is never filled, while Unity keeps
            // separate data for the right and middle buttons as well.
            bool created = GetPointerData(kMouseLeftId, out PointerEventData data, true);
            data.Reset();
            Vector2 position = input.mousePosition;
            if (created)
            {
                data.position = position;
            }
            data.delta = position - data.position;
            data.position = position;
            data.button = PointerEventData.InputButton.Left;
            pressed = input.GetMouseButtonDown(0);
            released = input.GetMouseButtonUp(0);
            Raycast(data);
            return data;
        }

        private void Raycast(PointerEventData data)
        {
            eventSystem.RaycastAll(data, m_RaycastResultCache);
            data.pointerCurrentRaycast = FindFirstRaycast(m_RaycastResultCache);
            m_RaycastResultCache.Clear();
        }

        protected virtual void ProcessMove(PointerEventData pointerEvent)
        {
            // Cursor lock is ignored here, whereas Unity hovers nothing while the cursor is
            // locked.
            HandlePointerExitAndEnter(pointerEvent, pointerEvent.pointerCurrentRaycast.gameObject);
        }

        protected virtual void ProcessDrag(PointerEventData pointerEvent)
        {
            // Unity also returns early when the pointer has not moved or the cursor is locked.
            // Here drag events go out every frame that a drag target is held.
            if (pointerEvent.pointerDrag == null)
            {
                return;
            }
            if (!pointerEvent.dragging && ShouldStartDrag(pointerEvent))
            {
                ExecuteEvents.Execute(pointerEvent.pointerDrag, pointerEvent, ExecuteEvents.beginDragHandler);
                pointerEvent.dragging = true;
            }
            if (pointerEvent.dragging)
            {
                if (pointerEvent.pointerPress != pointerEvent.pointerDrag)
                {
                    ExecuteEvents.Execute(pointerEvent.pointerPress, pointerEvent, ExecuteEvents.pointerUpHandler);
                    pointerEvent.eligibleForClick = false;
                    pointerEvent.pointerPress = null;
                    pointerEvent.rawPointerPress = null;
                }
                ExecuteEvents.Execute(pointerEvent.pointerDrag, pointerEvent, ExecuteEvents.dragHandler);
            }
        }

        private bool ShouldStartDrag(PointerEventData pointerEvent)
        {
            float threshold = eventSystem.pixelDragThreshold;
            return !pointerEvent.useDragThreshold || (pointerEvent.pressPosition - pointerEvent.position).sqrMagnitude >= threshold * threshold;
        }

        /// <summary>Press: pointer down, potential drag. Release: pointer up, click if released over the pressed object, end of drag.</summary>
        protected void ProcessPress(PointerEventData pointerEvent, bool pressed, bool released)
        {
            GameObject current = pointerEvent.pointerCurrentRaycast.gameObject;
            // Unity also clears the selection on a press that lands on a different object, but no
            // selection change happens here.
            if (pressed)
            {
                pointerEvent.eligibleForClick = true;
                pointerEvent.delta = Vector2.zero;
                pointerEvent.dragging = false;
                pointerEvent.useDragThreshold = true;
                pointerEvent.pressPosition = pointerEvent.position;
                pointerEvent.pointerPressRaycast = pointerEvent.pointerCurrentRaycast;
                if (pointerEvent.pointerEnter != current)
                {
                    HandlePointerExitAndEnter(pointerEvent, current);
                }
                GameObject newPressed = ExecuteEvents.ExecuteHierarchy(current, pointerEvent, ExecuteEvents.pointerDownHandler)
                    ?? ExecuteEvents.GetEventHandler<IPointerClickHandler>(current);
                float time = Time.unscaledTime;
                if (newPressed == pointerEvent.lastPress && time - pointerEvent.clickTime < 0.3f)
                {
                    pointerEvent.clickCount++;
                }
                else
                {
                    pointerEvent.clickCount = 1;
                }
                pointerEvent.clickTime = time;
                pointerEvent.pointerPress = newPressed;
                pointerEvent.rawPointerPress = current;
                pointerEvent.pointerDrag = ExecuteEvents.GetEventHandler<IDragHandler>(current);
                if (pointerEvent.pointerDrag != null)
                {
                    ExecuteEvents.Execute(pointerEvent.pointerDrag, pointerEvent, ExecuteEvents.initializePotentialDrag);
                }
            }
            if (released)
            {
                ExecuteEvents.Execute(pointerEvent.pointerPress, pointerEvent, ExecuteEvents.pointerUpHandler);
                GameObject clickHandler = ExecuteEvents.GetEventHandler<IPointerClickHandler>(current);
                if (pointerEvent.pointerPress != null && pointerEvent.pointerPress == clickHandler && pointerEvent.eligibleForClick)
                {
                    ExecuteEvents.Execute(pointerEvent.pointerPress, pointerEvent, ExecuteEvents.pointerClickHandler);
                }
                else if (pointerEvent.pointerDrag != null && pointerEvent.dragging)
                {
                    ExecuteEvents.ExecuteHierarchy(current, pointerEvent, ExecuteEvents.dropHandler);
                }
                pointerEvent.eligibleForClick = false;
                pointerEvent.pointerPress = null;
                pointerEvent.rawPointerPress = null;
                if (pointerEvent.pointerDrag != null && pointerEvent.dragging)
                {
                    ExecuteEvents.Execute(pointerEvent.pointerDrag, pointerEvent, ExecuteEvents.endDragHandler);
                }
                pointerEvent.dragging = false;
                pointerEvent.pointerDrag = null;
            }
        }
    }
}

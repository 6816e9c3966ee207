// Part of the engine stand-in: the input module for mouse and touch, which also sends update, move and submit to the selected object.
namespace UnityEngine.EventSystems
{
    public class StandaloneInputModule : PointerInputModule
    {
        public override void Process()
        {
            // Navigation runs before pointer events here and after them in Unity; because move and
            // submit always return false, the order changes nothing.
            bool usedEvent = SendUpdateEventToSelectedObject();
            if (eventSystem.sendNavigationEvents)
            {
                if (!usedEvent)
                {
                    usedEvent |= SendMoveEventToSelectedObject();
                }
                if (!usedEvent)
                {
                    SendSubmitEventToSelectedObject();
                }
            }
            bool touched = false;
            for (int i = 0; i < input.touchCount; i++)
            {
                Touch touch = input.GetTouch(i);
                if (touch.type == TouchType.Indirect)
                {
                    continue;
                }
                touched = true;
                PointerEventData pointerEvent = GetTouchPointerEventData(touch, out bool pressed, out bool released);
                ProcessTouchPress(pointerEvent, pressed, released);
                if (!released)
                {
                    ProcessMove(pointerEvent);
                    ProcessDrag(pointerEvent);
                }
                else
                {
                    RemovePointerData(pointerEvent);
                }
            }
            if (!touched && input.mousePresent)
            {
                ProcessMouseEvent();
            }
        }

        protected bool SendUpdateEventToSelectedObject()
        {
            if (eventSystem.currentSelectedGameObject == null)
            {
                return false;
            }
            BaseEventData data = new BaseEventData(eventSystem);
            ExecuteEvents.Execute(eventSystem.currentSelectedGameObject, data, ExecuteEvents.updateSelectedHandler);
            return data.used;
        }

        /// <summary>No keyboard or gamepad axes here, so there is never a move to send.</summary>
        protected bool SendMoveEventToSelectedObject()
        {
            return false;
        }

        /// <summary>No submit button here, so nothing is submitted.</summary>
        protected bool SendSubmitEventToSelectedObject()
        {
            return false;
        }

        protected void ProcessTouchPress(PointerEventData pointerEvent, bool pressed, bool released)
        {
            ProcessPress(pointerEvent, pressed, released);
            if (released)
            {
                HandlePointerExitAndEnter(pointerEvent, null);
            }
        }

        protected void ProcessMouseEvent()
        {
            // Unity's mouse processing also sends scroll events and handles the right and middle
            // buttons, and neither happens here.
            PointerEventData pointerEvent = GetMousePointerEventData(out bool pressed, out bool released);
            ProcessPress(pointerEvent, pressed, released);
            ProcessMove(pointerEvent);
            ProcessDrag(pointerEvent);
        }
    }
}

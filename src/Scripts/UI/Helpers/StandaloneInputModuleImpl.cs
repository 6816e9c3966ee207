/*
 * Replaces the standalone input module's per-frame processing. It first sends the update event to
 * the selected object, then move and submit events, then handles touches. Mouse input is handled
 * only when no touch is reported and a mouse is present. After the first released touch that had a
 * press target, later released touches in the same frame cannot click. A list of graphic
 * raycasters can be added to, removed from and cleared.
 */
namespace Scripts.UI.Helpers {

	using System.Collections.Generic;
	using Sh.Utils.Log;
	using UnityEngine;
	using UnityEngine.EventSystems;
	using UnityEngine.UI;
	using Logger = Sh.Utils.Log.Logger;
    
	public class StandaloneInputModuleImpl : StandaloneInputModule {

        [SerializeField] private GraphicRaycaster _mainRaycaster;

		private readonly List<GraphicRaycaster> _raycasters = new List<GraphicRaycaster>();

        public override void Process() {

            // Process EventSystem events first, so the navigation events below know whether they were already used
            var eventSystemEventUsed = base.SendUpdateEventToSelectedObject();

            // Move is tried only when the update event was not used, and submit only when neither
            // was used; submit's result is not kept, since nothing later reads it.
            if (eventSystem.sendNavigationEvents) {

                if (!eventSystemEventUsed) {
                    eventSystemEventUsed |= SendMoveEventToSelectedObject();
                }

                if (!eventSystemEventUsed) {
                    SendSubmitEventToSelectedObject();
                }
            }

            // The touch count includes indirect touches, so a frame with only indirect touches
            // still skips the mouse; a missing mouse also ends processing here.
            if (ProcessTouchEvents(Input.touches) || !input.mousePresent) {
                return;
            }

            ProcessMouseEvent();
        }

		private bool ProcessTouchEvents(ICollection<Touch> touches) {
			var overlayUsed = false;

			foreach (var t in touches) {
				// Indirect touches are skipped entirely and get no pointer data.
				if (t.type == TouchType.Indirect) {
					continue;
				}

				bool pressed;
				bool released;
				var pointerEvent = GetTouchPointerEventData(t, out pressed, out released);

				var inputOverlay = false;

				// Once a released touch with a press target has been handled this frame, each
				// later released touch loses its click eligibility.
				if (overlayUsed) {
					if (released) {
						pointerEvent.eligibleForClick = false;
					}
				} else {
					inputOverlay = pointerEvent.pointerPress != null;
				}
					
				ProcessTouchPress(pointerEvent, pressed, released);

                if (inputOverlay && released) {
					overlayUsed = true;
                }

				// Touches still down keep their pointer data for move and drag; released ones have
				// it removed, so that pointer id gets new data next time.
				if (!released) {

					ProcessMove(pointerEvent);
					ProcessDrag(pointerEvent);
				} else {
					RemovePointerData(pointerEvent);
				}
			}

			return touches.Count > 0;
		}

		/* Control raycasters for UI */

		public void AddGuiRaycaster(GraphicRaycaster guiRaycaster) {
			// Duplicates are refused with a warning, so each raycaster is listed at most once;
			// removing an unlisted one or clearing logs nothing.
			if (_raycasters.Contains(guiRaycaster) == false) {
				_raycasters.Add(guiRaycaster);
			} else {
				Logger.Warning("Try to add guiRaycaster: " + guiRaycaster.name + " multiple time!");
			}
		}

		public void RemoveGuiRaycaster(GraphicRaycaster guiRaycaster) {
			_raycasters.Remove(guiRaycaster);
		}

		public void ClearGuiRaycasters() {
			_raycasters.Clear();
		}
				
	}
}

/*
 * Turns Unity pointer events on the location into clicks, presses, drags and camera moves for the
 * current location state. Up to two pointers are tracked in two DragInfo slots: a press claims a
 * free slot if dragging is allowed, a drag event goes to StartDrag or ContinueDrag plus a
 * one-finger pan, or to a pinch zoom when both slots are active, and a release ends the drag and
 * frees the slot. In a tutorial, input is narrowed by the allowed object list and the allowDrag
 * flag from SetAllowedInputObjects.
 */
using System;
using System.Collections.Generic;
using Scripts;
using UnityEngine;
using UnityEngine.EventSystems;

using Object = UnityEngine.Object;

namespace Sh
{
	public class LocationTouchHandler : MonoBehaviour
	{
		/// <summary>
		/// Extra depth added to the screen-to-world conversion for pan deltas, so the pan is
		/// measured on a plane 5 units beyond the one used for room coordinates.
		/// </summary>
		private const float LocationMoveCameraZAdjust = 5.0f;
		
		[SerializeField] private Camera _gameCamera;
		
		/// <summary>
		/// A third pointer down at once is ignored, because OnStartPress only fills a slot that is
		/// not active.
		/// </summary>
		private DragInfo _firstDrag  = new DragInfo();
		private DragInfo _secondDrag = new DragInfo();
		
		/// <summary>
		/// null means no restriction; an empty list blocks location clicks in a tutorial and makes
		/// IsInputAllowed false for every object.
		/// </summary>
		private List<string> _allowedInputObjects;
		private bool _allowDrag;
		
		/// <summary>
		/// Set by OnBeforeDestruction; after that, releases are only logged and the slots are not
		/// cleared.
		/// </summary>
		private bool _willBeDestroyed = false;
		
		/// <summary>
		/// The camera that shows the location, as the scene sets it.
		/// </summary>
		public void SetGameCamera(Camera gameCamera)
		{
			_gameCamera = gameCamera;
		}

		/// <summary>
		/// Swaps in fresh inactive slots, dropping tracked pointers without telling the location
		/// state that their drags ended.
		/// </summary>
		public void Clear()
		{
			_firstDrag  = new DragInfo();
			_secondDrag = new DragInfo();
		}

		/// <summary>
		/// In a tutorial, a null list with allowDrag false allows clicks but blocks dragging and
		/// camera movement.
		/// </summary>
		public void EnableLocationInput()
		{
			SetAllowedInputObjects(null, false);
		}
		
		/// <summary>
		/// In a tutorial an empty list blocks clicks, drags and camera movement; IsInputAllowed
		/// returns false for any object even outside one.
		/// </summary>
		public void DisableLocationInput()
		{
			SetAllowedInputObjects(new List<string>(), false);
		}
		
		public void SetAllowedInputObjects(List<string> allowedInputObjects, bool allowDrag = false)
		{
			_allowDrag           = allowDrag;
			_allowedInputObjects = allowedInputObjects;
		}
		
		public void OnPointerClick(BaseEventData eventData)
		{
			if (Game.Instance == null)
				return;
			
			var pointerData = eventData as PointerEventData;
			// A release that ends a drag is not treated as a click, so letting go of a pan does
			// not also click the location.
			if (pointerData.dragging)
				return;
			
			var state = Game.Instance.Location.GetState();
			if (state != null && LocationClickAllowed())
				state.OnLocationClick(pointerData.position);
		}
		
		public void OnPointerDown(BaseEventData eventData)
		{
			// A touch of the location is a click outside every tooltip.
			Main.Instance.GuiManager.OnClickAnywhere();
			PointerEventData pointerData = eventData as PointerEventData;		
			OnStartPress(pointerData);
		}
		
		public void OnPointerUp(BaseEventData eventData)
		{
			PointerEventData pointerData = eventData as PointerEventData;		
			OnEndPress(pointerData);
		}
		
		private bool CameraMovementAllowed()
		{
			// In a tutorial the camera may move only when there is no object list and allowDrag is
			// on.
			return !Main.Instance.Session.Tutorial.IsUnderAnyTutorial() || (_allowedInputObjects == null && _allowDrag);
		}
		
		private bool LocationClickAllowed()
		{
			// In a tutorial clicks need allowDrag off and an object list that is null or not
			// empty.
			return !Main.Instance.Session.Tutorial.IsUnderAnyTutorial() || (!_allowDrag && (_allowedInputObjects == null || _allowedInputObjects.Count > 0));
		}
		
		private bool DragAllowed()
		{
			var state = Game.Instance.Location.GetState();
			// Outside a tutorial only the state's own DragAllowed decides, and a null state allows
			// dragging.
			return (!Main.Instance.Session.Tutorial.IsUnderAnyTutorial() || _allowDrag) && (state == null || state.DragAllowed);
		}
		
		public void OnDrag(BaseEventData eventData)
		{
			PointerEventData pointerData = eventData as PointerEventData;
			if (!IsActiveTouch(pointerData))
				return;
			
			DragInfo drag = GetCurrentTouch (pointerData) ;
			var state = Game.Instance.Location.GetState();
			// With both pointers down every drag event is handled as a pinch: zoom runs first, and
			// StartDrag is never called for either pointer.
			if(_firstDrag.isActive && _secondDrag.isActive)
			{
				if(state != null)
				{			
					ProcessTwoTouchesCamera(pointerData);
					if (DragAllowed())
						state.ContinueDrag(CurrentTouchToRoomCoordinate(pointerData), pointerData.position, drag.touchId);
				}
			}
			else if(!drag.dragStarted)
			{
				// First drag event of this pointer: dragStarted is still false because
				// UpdateIfCurrent runs at the end of this method, so the drag starts from the
				// press position.
				if(state != null && DragAllowed())
					state.StartDrag(CurrentTouchToRoomCoordinate(pointerData), drag.startScreenPosition,drag.touchId);
			}
			else
			{
				if(state != null)
				{			
					if (DragAllowed())
						state.ContinueDrag(CurrentTouchToRoomCoordinate(pointerData), pointerData.position, drag.touchId);
					// The pan reads lastScreenPosition from the previous event, so it must run
					// before UpdateIfCurrent below overwrites it.
					ProcessSingleTouchCamera(pointerData);
				}
			}
			
			// Both slots get the event, but only the one owning this pointer id records the
			// position and marks its drag as started.
			_firstDrag.UpdateIfCurrent(pointerData);
			_secondDrag.UpdateIfCurrent(pointerData);
			
		}

		public bool IsInputAllowed(GameObject objectToCheck)
		{
			// A null object or a null list means no restriction; otherwise the object's name must
			// be in the list.
			if (objectToCheck == null || _allowedInputObjects == null)
				return true;

			return _allowedInputObjects.Contains(objectToCheck.name);
		}
		
		private void OnDoubleClick(PointerEventData pointerData)
		{
			var state = Game.Instance.Location.GetState();
			if (state != null && !DragAllowed())
				state.OnLocationDoubleClick(pointerData.position);
		}

		private void OnStartPress(PointerEventData pointerData)
		{
			if (Game.Instance == null)
			{
				// Without a game the press is only logged with its position, camera rect, raycast
				// hit and scene controller details, then dropped.
				string posInfo = string.Format("position = {0}", pointerData.pressPosition);
				string rectInfo = string.Format("rect = {0}", pointerData.pressEventCamera != null ?  pointerData.pressEventCamera.pixelRect.ToString() : string.Empty);
				string raycastInfo = string.Format("raycast = {0}", pointerData.pointerPressRaycast.gameObject != null ? pointerData.pointerPressRaycast.gameObject.name : string.Empty);
				string sceneController = Main.Instance != null && Main.Instance.SceneController != null ? Main.Instance.SceneController.GetDebugString() : string.Empty;
				Utils.Log.Logger.Error("LocationTouchHandler FakeGame access Location supressed\n" + posInfo + "\n" + rectInfo + "\n" + raycastInfo + "\n" + sceneController);
				return;
			}
			

			// A pointer is tracked only if dragging is allowed when it goes down; an untracked
			// pointer fails IsActiveTouch and its presses, drags and releases never reach the
			// state.
			if (DragAllowed())
			{
				if(!_firstDrag.isActive)
					_firstDrag.StartWithCurrentTouch(pointerData);
				else if(!_secondDrag.isActive)
					_secondDrag.StartWithCurrentTouch(pointerData);
			}

			if (!IsActiveTouch(pointerData))
				return;
			
			DragInfo drag = GetCurrentTouch(pointerData);
			var state = Game.Instance.Location.GetState();
			if (state != null)
				state.OnStartPress(pointerData.position,drag.touchId);
		}
		
		private void OnEndPress(PointerEventData pointerData)
		{
			if (Game.Instance == null)
				return;
			
			if(_willBeDestroyed)
			{
				// ReSharper disable once AccessToStaticMemberViaDerivedType
				if (Game.Instance != null)
				{
					var currentState = Game.Instance.Location.GetState();
					Utils.Log.Logger.Log("LocationTouchHandler.OnEndPress state = " + currentState.GetType());
				}
				Utils.Log.Logger.Warning("LocationTouchHandler.OnEndPress _willBeDestroyed");
				
				return;
			}

			if (!IsActiveTouch(pointerData))
				return;
			
			DragInfo drag = GetCurrentTouch(pointerData);
			var state = Game.Instance.Location.GetState();
				
			if (state != null)
			{
				// The state hears EndDrag while the slot still holds this pointer's id; the two
				// calls below then free whichever slot owns it.
				state.EndDrag(CurrentTouchToRoomCoordinate(pointerData), pointerData.position, drag.touchId);
					
				_firstDrag.EndDragIfCurrent(pointerData);
				_secondDrag.EndDragIfCurrent(pointerData);

				Game.Instance.Location.GetState().OnEndPress(pointerData.position, drag.touchId);
			}
			// Runs on every tracked release, even when there is no current state.
			Game.Instance.CameraNavigator.ProcessMoveDone();
		}
		
		private Vector3 CurrentTouchToRoomCoordinate(PointerEventData pointerData)
		{
			return ConcreteTouchToRoomCoordinate(pointerData.position);
		}
		
		private Vector3 ConcreteTouchToRoomCoordinate(Vector2 screenPos)
		{
			// The depth is the negated camera z; for a camera facing along +z this is the distance
			// to the world plane z = 0.
			return _gameCamera.ScreenToWorldPoint (new Vector3 (screenPos.x, screenPos.y, - ( _gameCamera.transform.position.z))  );
		}
		
		private void ProcessSingleTouchCamera(PointerEventData pointerData)
		{
			if (!CameraMovementAllowed())
				return;
			
			DragInfo drag = GetCurrentTouch(pointerData);

			Vector3 lastPos = ConcreteTouchToRoomCoordinate(drag.lastScreenPosition);
			Vector3 currPos = ConcreteTouchToRoomCoordinate(pointerData.position);

			// Pans only when the pointer moved in room coordinates and the state allows default
			// camera movement; ProcessLocationMove gets the old and new points at the deeper,
			// adjusted plane.
			if (lastPos != currPos && Game.Instance.Location.GetState().DefaultCameraMoveEnabled)
			{
				Vector3 lastPosAdjust = _gameCamera.ScreenToWorldPoint(new Vector3(drag.lastScreenPosition.x, drag.lastScreenPosition.y, -(_gameCamera.transform.position.z) + LocationMoveCameraZAdjust));
				Vector3 currPosAdjust = _gameCamera.ScreenToWorldPoint(new Vector3 (pointerData.position.x, pointerData.position.y, - ( _gameCamera.transform.position.z)+LocationMoveCameraZAdjust));
				Game.Instance.CameraNavigator.ProcessLocationMove(lastPosAdjust, currPosAdjust);
			}
		}
		
		private void ProcessTwoTouchesCamera(PointerEventData pointerData)
		{
			if (!CameraMovementAllowed())
				return;
			
			// Whichever slot holds it, firstLast is the moving pointer's previous position and
			// secondLast the other pointer's last position; the zoom gets these with the moving
			// pointer's new position.
			bool isCurrFirst = _firstDrag.IsCurrentTouch(pointerData);    
			Vector2 firstLast = isCurrFirst ? _firstDrag.lastScreenPosition : _secondDrag.lastScreenPosition;
			Vector2 secondLast = isCurrFirst ? _secondDrag.lastScreenPosition : _firstDrag.lastScreenPosition;
			Vector2 curr  = pointerData.position;

			if (firstLast != curr && Game.Instance.Location.GetState().DefaultCameraZoomEnabled)
				Game.Instance.CameraNavigator.ProcessLocationZoom(firstLast, curr, (secondLast));
		}

		private bool IsActiveTouch(PointerEventData pointerData)
		{
			return _firstDrag.IsCurrentTouch(pointerData) || _secondDrag.IsCurrentTouch(pointerData);
		}

		/// <summary>
		/// On no match it logs an error and returns a fresh inactive DragInfo with touch id 0, so
		/// callers never get null.
		/// </summary>
		private DragInfo GetCurrentTouch(PointerEventData pointerData)
		{
			if(_firstDrag.IsCurrentTouch(pointerData))
				return _firstDrag;
			if(_secondDrag.IsCurrentTouch(pointerData))
				return _secondDrag;
			
			Utils.Log.Logger.Error("NO TOUCH!!!");
			return new DragInfo();
		}

		/// <summary>
		/// Marks the handler so that later releases are only logged.
		/// </summary>
		public void OnBeforeDestruction()
		{
			_willBeDestroyed = true;
		}
	}
}

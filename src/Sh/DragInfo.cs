/*
 * Tracks one pointer that may drag the location: the pointer id that owns it, where it went down
 * and where it was last seen. LocationTouchHandler starts it on press, updates it on drag and ends
 * it on release, and only events with the owning pointerId change it.
 */
using UnityEngine;
using UnityEngine.EventSystems;


namespace Sh
{
	internal class DragInfo
	{
		public int     touchId           { get; private set; }
		public Vector2 lastScreenPosition{ get; private set; }
		public Vector2 startScreenPosition { get; private set; }
		public bool    isActive          { get; private set; }
		public bool    dragStarted       { get; private set; }

		public bool IsCurrentTouch(PointerEventData data)
		{
			return isActive && touchId == data.pointerId;
		}

		public void EndDragIfCurrent(PointerEventData data)
		{
			// Unlike IsCurrentTouch, this ignores isActive; startScreenPosition is left as it was.
			if (data.pointerId != touchId)
				return;
			
			isActive           = false;
			touchId            = 0;
			lastScreenPosition = Vector2.zero;
			dragStarted        = false;
		}

		public void StartWithCurrentTouch(PointerEventData data)
		{
			isActive = true;
			touchId  = data.pointerId;
			startScreenPosition = data.position;
			
			UpdateWithCurrentTouch(data);
		}

		private void UpdateWithCurrentTouch(PointerEventData data)
		{
			lastScreenPosition = data.position;
		}

		public void UpdateIfCurrent(PointerEventData data)
		{
			if (!IsCurrentTouch(data))
				return;
			// Stays false until the first update after start, so the handler sees false on a
			// pointer's first drag event and calls StartDrag.
			dragStarted = true;
			
			UpdateWithCurrentTouch(data);
		}
	}
}

/*
 * Forwards pointer clicks on this object to its onClick UnityEvent, skipping the call when the
 * event is null.
 */
using UnityEngine.EventSystems;
using UnityEngine.Events;

namespace Sh.UnityUI.Screens.BattleMap
{
	using Sh.Utils;
	using UnityEngine;

	public class TravelZoneCollider : MonoBehaviour, IPointerClickHandler
	{
		public UnityEvent onClick;
		public Vector3 uiAnchorOffset;

		public void OnPointerClick(PointerEventData eventData)
		{
			OnClick();
		}

		private void OnClick()
		{
			if (onClick != null)
				onClick.Invoke();
		}
	}
}

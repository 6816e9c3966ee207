/*
 * Turns pointer presses on overlapping battle-map points into one click on the point whose icon is
 * nearest the pointer. Two static fields hold the pressed and clicked views, shared by every
 * instance. The events run in order: down picks and tints the pressed view, up records it as
 * clicked if the pointer is still nearest to it and then restores its colour, and click plays a
 * sound and forwards to that view's concrete view.
 */
using System.Collections.Generic;
using System.Linq;
using Sh.Audio;
using UnityEngine;
using UnityEngine.Assertions;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Sh.UI.BattleMap
{
	[RequireComponent(typeof (Graphic))]
	public class BaseMapPointView : UIBehaviour, IPointerDownHandler, IPointerUpHandler, IPointerClickHandler
	{
		/// <summary>
		/// Colours and fade time used to tint whichever view's icon is pressed, including icons of
		/// other instances.
		/// </summary>
		[SerializeField]
		private ColorBlock _colors = ColorBlock.defaultColorBlock;

		/// <summary>
		/// Views with no concrete view are skipped by GetNearestView and ignore HandleClick.
		/// </summary>
		protected IMapPointConcreteView _concreteView;

		private static BaseMapPointView _lastPressed;
		private static BaseMapPointView _lastClicked;

		public void OnPointerDown(PointerEventData eventData)
		{
			// A new press discards a click target left over from the previous gesture.
			_lastClicked = null;

			BaseMapPointView newPressed = GetNearestView(eventData) ?? this;

			// While one press is active, later down events from other overlapping views do not
			// replace or re-tint it.
			if (_lastPressed == null)
			{
				_lastPressed = newPressed;
				_lastPressed._concreteView.Icon.CrossFadeColor(_colors.pressedColor, _colors.fadeDuration, true, true);
			}
		}

		public void OnPointerUp(PointerEventData eventData)
		{
			BaseMapPointView newClicked = GetNearestView(eventData);

			// Recording the view only when the nearest view at release equals the pressed one
			// drops drags that end over a different point.
			if (newClicked != null && _lastPressed == newClicked)
			{
				_lastClicked = newClicked;
			}

			if (_lastPressed != null)
			{
				_lastPressed._concreteView.Icon.CrossFadeColor(_colors.normalColor, _colors.fadeDuration, true, true);
			}

			_lastPressed = null;
		}

		public void OnPointerClick(PointerEventData eventData)
		{
			if (_lastClicked == null)
			{
				// Falls back to the receiving view when the release did not produce a match.
				_lastClicked = this;
			}

			Main.Instance.Audio.PlaySound(SoundIds.Click);
			_lastClicked.HandleClick();
		}

		public void HandleClick()
		{
			if (_concreteView != null)
			{
				_concreteView.HandleClick();
			}
		}

		/// <summary>
		/// Raycasts every UI object under the pointer and keeps only enabled views whose concrete
		/// view is set and active. Distance is measured in each view's own local space from the
		/// rect centre shifted by IconOffset, squared. On equal distances the later hit wins,
		/// because only a strictly greater distance is skipped. Returns null when nothing
		/// qualifies.
		/// </summary>
		private BaseMapPointView GetNearestView(PointerEventData eventData)
		{
			List<RaycastResult> raycastResults = new List<RaycastResult>();

			EventSystem.current.RaycastAll(eventData, raycastResults);

			List<BaseMapPointView> pointers = raycastResults.Select(r => r.gameObject.GetComponent<BaseMapPointView>()).Where(v =>
				v != null
				&& v.enabled
				&& v._concreteView != null
				&& v._concreteView.IsActive()).ToList();

			BaseMapPointView nearestPointView = null;
			float minDist = float.MaxValue;

			foreach (BaseMapPointView pointView in pointers)
			{
				RectTransform pointRectTransform = (RectTransform) pointView.transform;

				Vector2 localPointerPosition;
				RectTransformUtility.ScreenPointToLocalPointInRectangle(pointRectTransform, eventData.position, eventData.pressEventCamera, out localPointerPosition);

				float dist = (pointRectTransform.rect.center + pointView._concreteView.IconOffset - localPointerPosition).sqrMagnitude;

				if (dist > minDist)
				{
					continue;
				}

				nearestPointView = pointView;
				minDist = dist;
			}

			return nearestPointView;
		}
	}
}

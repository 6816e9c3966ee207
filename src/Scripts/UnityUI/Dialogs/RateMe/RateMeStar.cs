/*
 * A clickable rating star holding a fixed id: OnClicked reports that id to the callback set by
 * Init and does nothing until one is set, and Select toggles the star's lit icon.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace Scripts.UnityUI.Dialogs.RateMe
{
	public class RateMeStar : MonoBehaviour
	{
		[SerializeField]
		private Image _enabledIcon;

		[SerializeField]
		private int _id;

		private Action<int> _onClickedAction;

		public void Init(Action<int> OnClicked)
		{
			_onClickedAction = OnClicked;
		}

		public void Select(bool selected)
		{
			_enabledIcon.gameObject.SetActive(selected);
		}

		public int GetId()
		{
			return _id;
		}

		public void OnClicked()
		{
			if (_onClickedAction != null)
			{
				_onClickedAction(_id);
			}
		}
	}
}

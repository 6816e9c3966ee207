using System;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI
{
	/// <summary>
	/// A screen's top bar: the resources panel and a close button.
	/// </summary>
	public class ScreenHUD : MonoBehaviour
	{
		[SerializeField]
		private Button _closeButton;

		[SerializeField]
		private GameObject _resources;

		private Action _onClose;

		public void Init(Action onClose, LevelBar.LevelBarType levelBarType)
		{
			_onClose = onClose;
			_closeButton.onClick.RemoveAllListeners();
			_closeButton.onClick.AddListener(() =>
			{
				if (_onClose != null)
				{
					_onClose();
				}
			});
		}

		public void SetResourcesVisible(bool visible)
		{
			_resources.SetActive(visible);
		}
	}
}

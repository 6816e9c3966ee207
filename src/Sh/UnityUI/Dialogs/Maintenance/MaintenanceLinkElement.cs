/*
 * A social-link button on the maintenance screen: Init hides the icon and its shadow, loads the
 * named icon through a loader component on the same object, shows both when loading calls back,
 * and stores the action that OnClick runs.
 */
using System;
using Sh.ResourceLoading.Icons;
using Sh.UI;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Dialogs.Maintenance
{
	public class MaintenanceLinkElement : MonoBehaviour
	{
		[SerializeField]
		private Image _icon;

		[SerializeField]
		private GameObject _shadow;

		private Action _onClick;

		public void Init(string iconName, Action onClick)
		{
			_icon.gameObject.SetActive(false);
			_shadow.SetActive(false);
			RawIconLoader iconLoader = GetIconLoader();
			iconLoader.Load(_icon, delegate
			{
				_icon.gameObject.SetActive(true);
				_shadow.gameObject.SetActive(true);
			}, iconName);
			_onClick = onClick;
		}

		private RawIconLoader GetIconLoader()
		{
			var rawIconLoader = GetComponent<RawIconLoader>();
			return rawIconLoader != null ? rawIconLoader : gameObject.AddComponent<RawIconLoader>();
		}

		public void OnClick()
		{
			// OnClick does nothing before Init runs or when Init was given a null action.
			if (_onClick != null)
			{
				_onClick();
			}
		}
	}
}

/*
 * A game entry on the maintenance screen. Init sets the caption and description, keeps the icon
 * and shadow hidden until the named icon has loaded through a loader component on the same object,
 * and stores the action that OnClick invokes.
 */
using System;
using Sh.ResourceLoading.Icons;
using Sh.UI;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Maintenance
{
	public class MaintenanceGameElement : MonoBehaviour
	{
		[SerializeField]
		private Text _caption;

		[SerializeField]
		private Text _description;

		[SerializeField]
		private Image _icon;

		[SerializeField]
		private GameObject _shadow;

		private Action _onClick;

		public void Init(string label, string description, string iconName, Action onClick)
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
			_caption.text = label;
			_description.text = description;
		}

		public void OnClick()
		{
			// Expects Init to have stored a non-null action.
			_onClick();
		}

		private RawIconLoader GetIconLoader()
		{
			var rawIconLoader = GetComponent<RawIconLoader>();
			return rawIconLoader != null ? rawIconLoader : gameObject.AddComponent<RawIconLoader>();
		}
	}
}

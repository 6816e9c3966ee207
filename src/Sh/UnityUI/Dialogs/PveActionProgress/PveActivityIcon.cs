/*
 * A map icon for a PvE activity that leaves its data and click handling to an
 * IPveActivityProgressManager. Init shows a throbber and starts loading the icon only while the
 * activity is enabled; the load callback swaps the throbber for the image. Refresh, called by the
 * manager, shows or hides the whole object, reloads the icon and updates the countdown text.
 */
using System;
using Sh.ResourceLoading.Icons;
using UnityEngine;
using UnityEngine.UI;
namespace Sh.UnityUI.Dialogs.PveActionProgress
{
	public class PveActivityIcon : MonoBehaviour
	{
		[SerializeField]
		private Text _pveActivityTimer;

		[SerializeField]
		private Image _pveActivityIcon;

		[SerializeField]
		private RawIconLoader _iconLoadr;

		[SerializeField]
		private RectTransform _throbber;

		private int _resetleftTime;

		private IPveActivityProgressManager _manager;

		private Action _onClick;

		public void Init(IPveActivityProgressManager manager)
		{
			_manager = manager;
			_pveActivityIcon.gameObject.SetActive(false);
			_throbber.gameObject.SetActive(true);
			if (_manager.ActivityEnabled())
			{
				LoadIcon();
			}
		}

		private void LoadIcon()
		{
			_iconLoadr.Load(_pveActivityIcon, delegate
			{
				_throbber.gameObject.SetActive(false);
				_pveActivityIcon.gameObject.SetActive(true);
			}, _manager.GetActionIcon());
		}

		public void Refresh()
		{
			if (_manager.NeedShowPveIcon())
			{
				base.gameObject.SetActive(true);
				LoadIcon();
				SetLeftTime();
			}
			else
			{
				base.gameObject.SetActive(false);
			}
		}

		private void SetLeftTime()
		{
			int leftTime = _manager.GetLeftTime();
			// The text is rewritten only when the second count changes. Because _resetleftTime
			// starts at 0, a first value of 0 leaves the text unset.
			if (leftTime != _resetleftTime)
			{
				_resetleftTime = leftTime;
				_pveActivityTimer.text = DateUtils.FormatSeconds(_resetleftTime);
			}
		}

		public void OnClick()
		{
			_manager.OnIconClick();
		}
	}
}

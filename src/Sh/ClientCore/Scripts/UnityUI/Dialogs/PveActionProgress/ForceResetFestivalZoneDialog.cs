/*
 * Asks the player to confirm a diamond-priced reset of a zone before its timer ends. Init stores
 * the callback, price and warning threshold and starts the timer, whose tick handler keeps
 * _timeLeft current and builds the timer label. OnForceClick takes one of three paths. If forcing
 * is disabled, it shows a restriction message and closes. If the remaining time is at or under the
 * warning interval and no warning has been shown yet, it turns the dialog into a warning.
 * Otherwise it invokes the callback and closes.
 */
using System;
using Sh.Settings;
using Sh.UnityUI;
using UnityEngine;
using UnityEngine.UI;
using Sh.UnityUI.GuiSystem;
namespace Sh.ClientCore.Scripts.UnityUI.Dialogs.PveActionProgress
{
	public class ForceResetFestivalZoneDialog : BaseDialog
	{
		[SerializeField]
		private Timer _timer;

		[SerializeField]
		private PriceView _price;

		[SerializeField]
		private Text _title;

		[SerializeField]
		private Text _description;

		[SerializeField]
		private RectTransform _forceButton;

		[SerializeField]
		private RectTransform _cancelButton;

		private string _timerLocalization;

		private Action _onForceConfirmed;

		private int _warningInterval;

		private int _timeLeft;

		private bool _warningShown;

		private bool _forceEnabled;

		public void Init(int timeToEnd, int forcePrice, bool forceEnabled, int warningInterval, Action onForceConfirmed)
		{
			_timerLocalization = Localization.Get("LID.ForceResetTravelZoneDialog.TimeLeft");
			_onForceConfirmed = onForceConfirmed;
			_timeLeft = timeToEnd;
			_forceEnabled = forceEnabled;
			_warningInterval = warningInterval;
			_price.Init(ResourceType.DIAMOND, forcePrice);
			// A disabled force button is only greyed out and still takes clicks; OnForceClick
			// handles the refusal.
			Desaturation.SetDesaturated(_forceButton.gameObject, !forceEnabled);
			_timer.Init(timeToEnd, OnTimeTicked);
			_cancelButton.gameObject.SetActive(false);
		}

		/// <summary>
		/// The returned string becomes the timer's display text, and the saved seconds feed the
		/// warning check.
		/// </summary>
		private string OnTimeTicked(int secondsLeft)
		{
			_timeLeft = secondsLeft;
			return _timerLocalization + " " + DateUtils.FormatSeconds(secondsLeft);
		}

		public void OnForceClick()
		{
			if (!_forceEnabled)
			{
				Main.Instance.GuiManager.ShowMessage(Localization.Get("LID.FestivalTravelZone.Refresh.Restricted"));
				Hide(false);
				return;
			}
			// Example: with warningInterval 300 and 120 seconds left, the first click shows the
			// warning and the second confirms. With 600 seconds left, one click confirms.
			bool withinWarningInterval = _timeLeft <= _warningInterval;
			if (_warningShown || !withinWarningInterval)
			{
				_onForceConfirmed?.Invoke();
				Hide(false);
			}
			else
			{
				_title.text = Localization.Get("LID.Attention");
				_description.text = Localization.Get("LID.ForceResetTravelZoneDialog.WarningDescription");
				_timer.gameObject.SetActive(false);
				_cancelButton.gameObject.SetActive(true);
				_warningShown = true;
			}
		}
	}
}

/*
 * Drives a HUD panel from a PvE progress manager. Init binds the manager and the force reset
 * button, and Refresh then shows or hides the whole panel and fills its texts and rewards. While
 * the panel is active, the reset countdown text is rewritten every frame.
 */
using Sh.UnityUI.Dialogs.PveActionProgress;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.ClientCore.Scripts.UnityUI.Screens.BattleMap
{
	/// <summary>
	/// The battle map's panel for a PvE activity that asks for it: title, progress, zone reset timer and rewards.
	/// </summary>
	public class PveProgressHud : MonoBehaviour
	{
		[SerializeField]
		private Text _title;

		[SerializeField]
		private Text _completedCount;

		[SerializeField]
		private Text _resetTimeLeft;

		[SerializeField]
		private Button _forceResetButton;

		[SerializeField]
		private Text _forceResetText;

		[SerializeField]
		private RewardsSetPanel _rewards;

		/// <summary>
		/// Null until Init runs. Refresh hides the panel and Update does nothing while it is null.
		/// </summary>
		private IPveActivityProgressManager _manager;

		public void Init(IPveActivityProgressManager manager)
		{
			_manager = manager;
			// Clearing the listeners first keeps repeated Init calls from stacking click handlers.
			_forceResetButton.onClick.RemoveAllListeners();
			// The lambda reads the field when the button is clicked, so it always calls the
			// manager set by the most recent Init.
			_forceResetButton.onClick.AddListener(() => _manager.TryForceResetZone());
			Refresh();
		}

		public void Refresh()
		{
			bool visible = _manager != null && _manager.NeedShowSpecialHud;
			// Deactivating the object also stops Unity from calling Update, so a hidden panel does
			// not refresh its timer.
			gameObject.SetActive(visible);
			if (!visible)
			{
				return;
			}

			_title.text = _manager.GetTitle();
			_completedCount.text = _manager.GetCompletedCountText();
			_forceResetButton.gameObject.SetActive(_manager.CanForceResetZone);
			_forceResetText.text = Localization.Get(_manager.ForceResetZoneLid);
			_rewards.gameObject.SetActive(_manager.NeedShowRewards);
			// Rewards are built only when shown. A hidden rewards panel keeps whatever it was
			// given last.
			if (_manager.NeedShowRewards)
			{
				_rewards.Init(_manager);
			}
			// Sets the timer text straight away, so it is correct before the first Update runs.
			UpdateResetTime();
		}

		private void Update()
		{
			// Guards the time when the component is active but Init has not run yet.
			if (_manager != null)
			{
				UpdateResetTime();
			}
		}

		private void UpdateResetTime()
		{
			// The manager's remaining seconds are formatted and passed into the manager's
			// localized template.
			_resetTimeLeft.text = Localization.Get(_manager.ResetZoneTimeLeftLid, DateUtils.FormatSeconds(_manager.GetNextRefreshLeftTime()));
		}
	}
}

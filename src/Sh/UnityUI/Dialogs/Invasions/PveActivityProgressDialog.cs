/*
 * Shows the progress of a PvE activity, reading all of its data from an
 * IPveActivityProgressManager. Init stores the manager, fills the texts, icons and progress bar,
 * and sets _inited so that Update starts polling. Each frame, Update switches between the
 * no-points panel and the show button, then refreshes the remaining-time text and the no-points
 * countdown. Texts are rewritten only when the polled second count changes, and the dialog hides
 * itself once the manager reports zero time left.
 */
using Sh.ClientCore.Scripts.UnityUI.Screens.BattleMap;
using Sh.ResourceLoading.Icons;
using Sh.UnityUI.Dialogs.PveActionProgress;
using Sh.UnityUI.ProgressBars;
using UnityEngine;
using UnityEngine.UI;
using Sh.UnityUI.GuiSystem;
namespace Sh.UnityUI.Dialogs.Invasions
{
	public class PveActivityProgressDialog : BaseDialog
	{
		[SerializeField]
		private Text _warningText;

		[SerializeField]
		private Image _icon;

		[SerializeField]
		private Text _leftTimeText;

		[SerializeField]
		private Text _completedCountText;

		[SerializeField]
		private BaseProgressBar _progressBar;

		[SerializeField]
		private Text _description;

		[SerializeField]
		private Image _rewardIcon;

		[SerializeField]
		private RectTransform _showButton;

		[SerializeField]
		private RectTransform _noPointsBack;

		[SerializeField]
		private Text _noPointsText;

		[SerializeField]
		private Text _noPointsTimer;

		[SerializeField]
		private RectTransform _bottomSeparator;

		[SerializeField]
		private RectTransform _tooltipButton;

		[SerializeField]
		private RawIconLoader _iconLoader;

		private int _leftTime;

		private bool _inited;

		private int _noPointsLeftTime;

		private IPveActivityProgressManager _manager;

		/// <summary>
		/// Nothing is polled before Init, because _manager stays null until then.
		/// </summary>
		protected void Update()
		{
			if (_inited)
			{
				CheckFoAvailablePoints();
				UpdateTime();
				UpdateNoPointsTime();
			}
		}

		private void UpdateNoPointsTime()
		{
			if (!_manager.HasPoints())
			{
				int nextRefreshLeftTime = _manager.GetNextRefreshLeftTime();
				// This compares against the last shown countdown, so the message and timer text
				// are rebuilt only when the second count changes.
				if (nextRefreshLeftTime != _noPointsLeftTime)
				{
					_noPointsText.text = _manager.GetNoPointsMessage();
					_noPointsLeftTime = nextRefreshLeftTime;
					_noPointsTimer.text = Localization.Get(_manager.GetNoPointsTimerLID(), DateUtils.FormatSeconds(_noPointsLeftTime));
				}
			}
		}

		private void CheckFoAvailablePoints()
		{
			bool hasPoints = _manager.HasPoints();
			_noPointsBack.gameObject.SetActive(!hasPoints);
			_showButton.gameObject.SetActive(hasPoints);
			_bottomSeparator.gameObject.SetActive(!hasPoints);
			if (hasPoints)
			{
				// The reset to -1 means the no-points text is rebuilt the next time points run
				// out, even if the countdown matches the old value.
				_noPointsLeftTime = -1;
			}
		}

		private void UpdateTime()
		{
			int leftTime = _manager.GetLeftTime();
			// Hide is requested, but the method goes on, so the time text is still updated in the
			// same frame.
			if (leftTime == 0)
			{
				Hide(false);
			}
			if (_leftTime != leftTime)
			{
				_leftTime = leftTime;
				_leftTimeText.text = _manager.GetLeftTimeText();
			}
		}

		public void Init(IPveActivityProgressManager manager)
		{
			_manager = manager;
			_inited = true;
			_warningText.text = Localization.Get(_manager.GetTitle());
			// The icon stays hidden until the loader's callback fires, so no blank image shows
			// while loading.
			_icon.gameObject.SetActive(false);
			_iconLoader.Load(_icon, delegate
			{
				_icon.gameObject.SetActive(true);
			}, _manager.GetActionIcon());
			_description.text = _manager.GetDescription();
			_completedCountText.text = _manager.GetCompletedCountText();
			_progressBar.SetProgress(_manager.GetTotalPointsCount(), _manager.GetCompletedPointsCount());
			// This is called here so the time text is filled before the first Update.
			UpdateTime();
			if (_manager.HasRewardIcon())
			{
				_rewardIcon.sprite = _manager.GetRewardIcon();
				_rewardIcon.SetNativeSize();
			}
			else
			{
				_rewardIcon.gameObject.SetActive(false);
			}
			_tooltipButton.gameObject.SetActive(_manager.HasTooltip());
		}

		/// <summary>
		/// Closes the dialog before asking the manager to point the map at a location.
		/// </summary>
		public void OnShowButtonClicked()
		{
			Hide(true);
			_manager.ShowFirstAvailablePoint();
		}

		public void InfoButtonClicked()
		{
			// The tooltip is anchored at the info button's world position, and its text comes from
			// the manager's info key.
			InvasionTooltip invasionTooltip = Main.Instance.GuiManager.ShowTooltip<InvasionTooltip>(this, _tooltipButton.transform.position);
			invasionTooltip.Init(Localization.Get(_manager.GetInfoText()));
		}

		public void OnIconClicked()
		{
			_manager.ShowFinalReward();
		}
	}
}

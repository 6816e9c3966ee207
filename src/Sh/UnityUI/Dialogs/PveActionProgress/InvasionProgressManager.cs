/*
 * Adapts the location's invasion controller to IPveActivityProgressManager, so the shared progress
 * dialog and activity icon can show invasion data. The constructor subscribes Refresh to
 * InvasionUpdated and caches the current invasion and its visual settings when one is active;
 * Destroy undoes the subscription. Counts, times and availability are queried live from the
 * controller. Title, description, info text and icon come from the cached visual settings. Refresh
 * reloads the cache, runs the external callback, then updates the attached icon. Zone reset and
 * reward extraction are not supported and log errors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sh.ClientCore.Scripts.UnityUI.Screens.BattleMap;
using Sh.Settings;
using Sh.SeasonEvents;
using Sh.UI.BattleMap;
using Sh.UnityUI.Dialogs.Invasions;
using UnityEngine;
namespace Sh.UnityUI.Dialogs.PveActionProgress
{
	public class InvasionProgressManager : IPveActivityProgressManager, ITimeDependentBehaviour
	{
		/// <summary>
		/// Taken from the current location in the constructor and kept for the manager's whole
		/// lifetime.
		/// </summary>
		private readonly InvasionController _invasions;

		private int _zoneId;

		/// <summary>
		/// Stays null until an active invasion is seen; UpdateGameTime uses that null to notice a
		/// newly started invasion.
		/// </summary>
		private Invasion.Types.InvasionSettingProfile _invasionSetting;

		private Invasion _invasionData;

		private PveActivityIcon _icon;

		private Action _refreshCallback;

		public InvasionProgressManager()
		{
			_invasions = Game.Instance.Location.Invasions;
			_invasions.InvasionUpdated += Refresh;
			InitCurrentInvasion();
		}

		/// <summary>
		/// When no invasion is active, the cached data and settings keep their previous values
		/// rather than being cleared.
		/// </summary>
		private void InitCurrentInvasion()
		{
			if (_invasions.HasActive())
			{
				_invasionData = _invasions.GetCurrentInvasionData();
				_invasionSetting = _invasions.GetCurrentInvasionVisualSettings();
			}
		}

		private void Refresh()
		{
			// The cached invasion is reloaded before the external callback runs, so a listener
			// that reads this manager inside the callback sees the current data.
			InitCurrentInvasion();
			_refreshCallback?.Invoke();
			RefreshIcon();
		}

		private void RefreshIcon()
		{
			if (_icon != null)
			{
				_icon.Refresh();
			}
		}

		public int GetLeftTime()
		{
			return _invasions.GetInvasionLeftTime();
		}

		/// <summary>
		/// True when the controller lists at least one available invasion.
		/// </summary>
		public bool HasPoints()
		{
			return _invasions.GetAvailableInvasionList().Count > 0;
		}

		public int GetNextRefreshLeftTime()
		{
			return _invasions.GetNextPointLeftTime();
		}

		public string GetNoPointsMessage()
		{
			return Localization.Get("LID.InvasionProgress.NoPointMessage");
		}

		public string GetNoPointsTimerLID()
		{
			return "LID.Invasion.NoPointsLeftTime";
		}

		public string GetLeftTimeText()
		{
			return Localization.Get("LID.Invasion.LeftTime", DateUtils.FormatSeconds(GetLeftTime()));
		}

		public string GetTitle()
		{
			return Localization.Get(_invasionSetting.Title);
		}

		public string GetDescription()
		{
			// A non-empty replacement text from the controller wins. Otherwise the settings
			// description is localized with the total point count as its format argument.
			if (string.IsNullOrEmpty(_invasions.LocalizedDescriptionToReplace))
			{
				return Localization.Get(_invasionSetting.Description, GetTotalPointsCount());
			}
			return _invasions.LocalizedDescriptionToReplace;
		}

		public string GetCompletedCountText()
		{
			// Example: 3 completed out of 10 gives the argument "3/10".
			return Localization.Get("LID.Invasion.CompletedCount", GetCompletedPointsCount() + "/" + GetTotalPointsCount());
		}

		public int GetTotalPointsCount()
		{
			// Uses the cached invasion's id, so this needs InitCurrentInvasion to have found an
			// active invasion.
			Invasion.Types.CompletedZonesPointCount invasionSettings = _invasions.GetInvasionSettings(_invasionData.Id);
			return invasionSettings.TotalPointCount;
		}

		public int GetCompletedPointsCount()
		{
			return _invasions.GetCurrentInvasion().CompletedCount;
		}

		public bool HasRewardIcon()
		{
			return GetRewardIcon() != null;
		}

		public Sprite GetRewardIcon()
		{
			return _invasions.GetCompleteRewardIcon(_invasions.GetCurrentInvasion().CompleteRewardsList);
		}

		public void ShowFirstAvailablePoint()
		{
			// Uses the selected zone id, which is 0 until SetSelectedZoneId is called.
			Main.Instance.TravelMap.ShowArrowOnPoint(_invasions.GetNearbyInvasion(_zoneId));
		}

		public string GetInfoText()
		{
			return Localization.Get(_invasionSetting.Info);
		}

		public string GetActionIcon()
		{
			return _invasionSetting.Icon;
		}

		public void SetRefreshAction(Action callback)
		{
			_refreshCallback = callback;
		}

		/// <summary>
		/// Reloads the cache and updates the icon, because NeedShowPveIcon depends on the selected
		/// zone.
		/// </summary>
		public void SetSelectedZoneId(int value)
		{
			_zoneId = value;
			InitCurrentInvasion();
			RefreshIcon();
		}

		public void SetPveActivityIcon(PveActivityIcon icon)
		{
			_icon = icon;
		}

		public bool ActivityEnabled()
		{
			return _invasions.HasActive();
		}

		/// <summary>
		/// Clears the callback and unsubscribes. Until then, the controller's event keeps a
		/// reference to this manager and keeps calling Refresh.
		/// </summary>
		public void Destroy()
		{
			_refreshCallback = null;
			_invasions.InvasionUpdated -= Refresh;
		}

		public void OnIconClick()
		{
			Main.Instance.GuiManager.ShowDialog<PveActivityProgressDialog>().Init(this);
		}

		public bool HasTooltip()
		{
			return true;
		}

		/// <summary>
		/// Never shown without an active invasion. With no zone selected (id 0) it is shown;
		/// otherwise only on zones of the DEFAULT type.
		/// </summary>
		public bool NeedShowPveIcon()
		{
			if (!ActivityEnabled())
			{
				return false;
			}
			if (_zoneId == 0)
			{
				return true;
			}
			TravelZone zoneById = DataHelper.GetZoneById(_zoneId);
			return zoneById.Type == TravelZone.Types.ZoneType.DEFAULT;
		}

		public void ShowFinalReward()
		{
			// Only the first chest-type completion reward is shown; if there is none, nothing
			// happens.
			Sh.Settings.Reward reward = _invasions.GetCurrentInvasion().CompleteRewardsList.FirstOrDefault(item => item.Type == Sh.Settings.Reward.Types.Type.CHEST_REWARD);
			if (reward != null)
			{
				Sh.Rewards.RewardsHelper.ShowForReward(reward, Sh.Rewards.ShowRewardDialogContext.CreateDefault());
			}
		}

		public void SetPveProgressHud(Sh.ClientCore.Scripts.UnityUI.Screens.BattleMap.PveProgressHud hud)
		{
		}

		public bool NeedShowSpecialHud => false;

		public bool CanForceResetZone => false;

		public string ForceResetZoneLid => string.Empty;

		public string ResetZoneTimeLeftLid => string.Empty;

		public bool NeedShowRewards => false;

		public void TryForceResetZone()
		{
			Sh.Utils.Log.Logger.Error("Can't force reset invasions! Please check this!");
		}

		public IList<VisualReward> ExtractRewards(bool unique)
		{
			Sh.Utils.Log.Logger.Error("InvasionProgressManager.ExtractRewards not implemented");
			return new List<VisualReward>();
		}

		/// <summary>
		/// On each time tick: if settings were never loaded but an invasion is now active, run a
		/// full Refresh. Otherwise only update the icon so its timer advances.
		/// </summary>
		public void UpdateGameTime()
		{
			if (_invasionSetting == null && _invasions.HasActive())
			{
				Refresh();
			}
			else
			{
				RefreshIcon();
			}
		}

		public TimeDependentType GetTimeDependentType()
		{
			return TimeDependentType.LocationBehaviour;
		}

		public int GetTimeDependentId()
		{
			return 16;
		}
	}
}

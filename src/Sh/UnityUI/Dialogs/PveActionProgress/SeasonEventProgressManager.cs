/*
 * Adapts the current season event to IPveActivityProgressManager, treating the event's one PvE
 * zone as the set of points. The constructor reads the current event and its zone once, and both
 * stay fixed for this instance. Progress comes from the travel map: the total is the zone's point
 * count, the completed count is its passed-point count, and points remain while the zone is not
 * passed. The icon and the special HUD are visible only while the event is active and the selected
 * zone is the event zone. SetSelectedZoneId refreshes the HUD attached through SetPveProgressHud.
 * Force reset and reward extraction log errors.
 */
using System;
using System.Collections.Generic;
using Sh.ClientCore.Scripts.UnityUI.Screens.BattleMap;
using Sh.Settings;
using Sh.SeasonEvents;
using Sh.UnityUI.Dialogs.Invasions;
using UnityEngine;
namespace Sh.UnityUI.Dialogs.PveActionProgress
{
	public class SeasonEventProgressManager : IPveActivityProgressManager, ITimeDependentBehaviour
	{
		private readonly SeasonEventsManager _manager;

		private readonly Sh.Settings.SeasonEvents.Types.SeasonEvent _event;

		private readonly TravelZone _eventZone;

		private int _selectedZoneId;

		private PveProgressHud _hud;

		public SeasonEventProgressManager()
		{
			_manager = Game.Instance.Location.SeasonEventsManager;
			_event = _manager.GetCurrentEvent();
			// A current event is required here, because its zone settings are read immediately.
			_eventZone = DataHelper.GetZoneById(_event.ZoneSettings.PveZoneId);
		}

		/// <summary>
		/// Does nothing, so game-time ticks have no effect on this manager.
		/// </summary>
		public void UpdateGameTime()
		{
		}

		public TimeDependentType GetTimeDependentType()
		{
			return TimeDependentType.LocationBehaviour;
		}

		public int GetTimeDependentId()
		{
			return 17;
		}

		public int GetLeftTime()
		{
			// Both the remaining time and the no-points countdown report the time until the event
			// zone refreshes.
			return _manager.GetTimeToPveZoneRefresh();
		}

		public bool HasPoints()
		{
			return !Main.Instance.TravelMap.PvE.IsZonePassed(_eventZone.ZoneId);
		}

		public int GetNextRefreshLeftTime()
		{
			return _manager.GetTimeToPveZoneRefresh();
		}

		public string GetNoPointsMessage()
		{
			return Localization.Get("LID.SeasonEvent.NoPoints");
		}

		public string GetNoPointsTimerLID()
		{
			return "LID.SeasonEvent.RefreshTimeIn";
		}

		public string GetLeftTimeText()
		{
			return Localization.Get("LID.SeasonEvent.LeftTime", DateUtils.FormatSeconds(GetLeftTime()));
		}

		public string GetTitle()
		{
			if (_event == null)
			{
				return string.Empty;
			}
			return Localization.Get(_event.Name);
		}

		public string GetDescription()
		{
			return Localization.Get("LID.SeasonEvent.PveProgress.Description");
		}

		public string GetCompletedCountText()
		{
			return Localization.Get("LID.SeasonEvent.CompletedCount", GetCompletedPointsCount() + "/" + GetTotalPointsCount());
		}

		public int GetTotalPointsCount()
		{
			return _eventZone.TravelPointsList.Count;
		}

		public int GetCompletedPointsCount()
		{
			return Main.Instance.TravelMap.PvE.GetPassedPointCountInZone(_eventZone);
		}

		public bool HasRewardIcon()
		{
			return false;
		}

		public Sprite GetRewardIcon()
		{
			return null;
		}

		/// <summary>
		/// Points are checked in list order, and the arrow goes to the first available one. If none
		/// is available, no arrow is shown.
		/// </summary>
		public void ShowFirstAvailablePoint()
		{
			foreach (TravelPoint travelPoint in _eventZone.TravelPointsList)
			{
				if (Main.Instance.TravelMap.IsTravelPointAvailable(travelPoint))
				{
					Main.Instance.TravelMap.ShowArrowOnPoint(travelPoint.Id);
					break;
				}
			}
		}

		public string GetInfoText()
		{
			return string.Empty;
		}

		public string GetActionIcon()
		{
			if (_event == null)
			{
				return string.Empty;
			}
			return _event.IconName;
		}

		public void SetRefreshAction(Action callback)
		{
		}

		/// <summary>
		/// Stores the zone and refreshes the HUD if one is attached, because NeedShowSpecialHud and
		/// NeedShowPveIcon depend on this id.
		/// </summary>
		public void SetSelectedZoneId(int value)
		{
			_selectedZoneId = value;
			if (_hud != null)
			{
				_hud.Refresh();
			}
		}

		public void SetPveActivityIcon(PveActivityIcon icon)
		{
		}

		public bool ActivityEnabled()
		{
			return _manager.IsEventActive();
		}

		public void Destroy()
		{
		}

		public void OnIconClick()
		{
			Main.Instance.GuiManager.ShowDialog<PveActivityProgressDialog>().Init(this);
		}

		public bool HasTooltip()
		{
			return false;
		}

		/// <summary>
		/// Example: with the event active and zone 5 selected, the icon shows only if the event
		/// zone's id is 5.
		/// </summary>
		public bool NeedShowPveIcon()
		{
			return ActivityEnabled() && _selectedZoneId == _eventZone.ZoneId;
		}

		public void ShowFinalReward()
		{
		}

		/// <summary>
		/// The HUD's Init runs at once with this manager, so the HUD can read its data right away.
		/// </summary>
		public void SetPveProgressHud(PveProgressHud hud)
		{
			_hud = hud;
			_hud.Init(this);
		}

		public bool NeedShowSpecialHud => ActivityEnabled() && _selectedZoneId == _eventZone.ZoneId;

		public bool CanForceResetZone => false;

		public string ForceResetZoneLid => string.Empty;

		/// <summary>
		/// Unlike its name suggests, this returns already localized text rather than a key.
		/// </summary>
		public string ResetZoneTimeLeftLid => Localization.Get("LID.SeasonEvent.TimeToZoneRefresh");

		public bool NeedShowRewards => false;

		public void TryForceResetZone()
		{
			Sh.Utils.Log.Logger.Error("Can't force reset season event zone! Please check this!");
		}

		public IList<VisualReward> ExtractRewards(bool unique)
		{
			Sh.Utils.Log.Logger.Error("SeasonEventProgressManager.ExtractRewards not implemented");
			return new List<VisualReward>();
		}
	}
}

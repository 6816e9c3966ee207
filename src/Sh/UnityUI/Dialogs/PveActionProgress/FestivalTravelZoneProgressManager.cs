/*
 * Reports a festival travel zone's progress to the PvE progress dialog and HUD. The zone is
 * resolved once from the provider's zone id. Point counts come from the travel map, and the time
 * left runs to the provider's end time. The UI hands in its HUD, refresh callback and selected
 * zone through the setters, and UpdateGameTime lets it notice the festival switching the zone off.
 * It offers no rewards, tooltips, reward icons or zone resets.
 */
using System;
using System.Collections.Generic;
using Sh.ClientCore.Scripts.UnityUI.Screens.BattleMap;
using Sh.Festivals.TravelZone;
using Sh.Settings;
using Sh.UnityUI.Dialogs.Invasions;
using UnityEngine;
namespace Sh.UnityUI.Dialogs.PveActionProgress
{
	/// <summary>
	/// Adapts a running festival's travel zone to the shared progress dialog and HUD; the zone lasts until the festival ends.
	/// </summary>
	public class FestivalTravelZoneProgressManager : IPveActivityProgressManager, ITimeDependentBehaviour
	{
		private readonly FestivalContentTravelZoneProvider _provider;

		private readonly TravelZone _zone;

		/// <summary>
		/// Compared with the zone's id to decide whether the special HUD shows.
		/// </summary>
		private int _selectedZoneId;

		private PveProgressHud _hud;

		private Action _refreshCallback;

		/// <summary>
		/// The last seen enabled state; once it drops to false it never becomes true again here, so
		/// the refresh fires at most once.
		/// </summary>
		private bool _wasEnabled;

		public FestivalTravelZoneProgressManager(FestivalContentTravelZoneProvider provider)
		{
			_provider = provider;
			_zone = DataHelper.GetZoneById(provider.ZoneId);
			_wasEnabled = provider.IsEnabled;
		}

		/// <summary>
		/// When the festival switches the zone off, the screen and the HUD are refreshed once.
		/// </summary>
		public void UpdateGameTime()
		{
			if (_wasEnabled && !ActivityEnabled())
			{
				_wasEnabled = false;
				_refreshCallback?.Invoke();
				if (_hud != null)
				{
					_hud.Refresh();
				}
			}
		}

		public TimeDependentType GetTimeDependentType()
		{
			return TimeDependentType.LocationBehaviour;
		}

		public int GetTimeDependentId()
		{
			// One behaviour per festival zone, apart from the invasion's 16 and the season event's 17.
			return 1000 + _provider.ZoneId;
		}

		public int GetLeftTime()
		{
			// Clamped at zero: with EndTime 500 and a server time of 620 the result is 0, not
			// -120.
			return Math.Max(0, _provider.EndTime - GameTime.ServerTime);
		}

		public bool HasPoints()
		{
			// True while any point is left, that is, until the travel map marks the zone passed.
			return !Main.Instance.TravelMap.PvE.IsZonePassed(_zone.ZoneId);
		}

		public int GetNextRefreshLeftTime()
		{
			// Uses the same value as GetLeftTime, so the next refresh falls at the festival's end.
			return GetLeftTime();
		}

		public string GetNoPointsMessage()
		{
			return Localization.Get("LID.FestivalTravelZone.NoPoints");
		}

		public string GetNoPointsTimerLID()
		{
			return "LID.FestivalTravelZone.LeftTime";
		}

		public string GetLeftTimeText()
		{
			return Localization.Get("LID.FestivalTravelZone.LeftTime", DateUtils.FormatSeconds(GetLeftTime()));
		}

		public string GetTitle()
		{
			return Localization.Get(_zone.Title);
		}

		public string GetDescription()
		{
			return Localization.Get("LID.FestivalTravelZone.Description", GetTotalPointsCount());
		}

		public string GetCompletedCountText()
		{
			return Localization.Get("LID.FestivalTravelZone.CompletedCount", GetCompletedPointsCount() + "/" + GetTotalPointsCount());
		}

		public int GetTotalPointsCount()
		{
			return _zone.TravelPointsList.Count;
		}

		public int GetCompletedPointsCount()
		{
			return Main.Instance.TravelMap.PvE.GetPassedPointCountInZone(_zone);
		}

		public bool HasRewardIcon()
		{
			return false;
		}

		public Sprite GetRewardIcon()
		{
			return null;
		}

		public void ShowFirstAvailablePoint()
		{
			// Points are tried in list order; if none is available, nothing is shown.
			foreach (TravelPoint travelPoint in _zone.TravelPointsList)
			{
				if (Main.Instance.TravelMap.IsTravelPointAvailable(travelPoint))
				{
					Main.Instance.TravelMap.ShowZoneMapPoint(_zone.ZoneId, travelPoint.Id);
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
			return string.Empty;
		}

		public void SetRefreshAction(Action callback)
		{
			_refreshCallback = callback;
		}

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
			return _provider.IsEnabled;
		}

		public void Destroy()
		{
			// After this call, UpdateGameTime no longer calls back into the screen.
			_refreshCallback = null;
		}

		public void OnIconClick()
		{
			Main.Instance.GuiManager.ShowDialog<PveActivityProgressDialog>().Init(this);
		}

		public bool HasTooltip()
		{
			return false;
		}

		public bool NeedShowPveIcon()
		{
			return NeedShowSpecialHud;
		}

		public void ShowFinalReward()
		{
		}

		public void SetPveProgressHud(PveProgressHud hud)
		{
			// The hud must not be null, because Init is called on it right away; later refreshes
			// reuse it.
			_hud = hud;
			_hud.Init(this);
		}

		/// <summary>
		/// The festival must still be running and the player must have this zone selected; for
		/// example, a selected id of 7 for zone 7 while enabled shows the HUD.
		/// </summary>
		public bool NeedShowSpecialHud => ActivityEnabled() && _selectedZoneId == _zone.ZoneId;

		public bool CanForceResetZone => false;

		public string ForceResetZoneLid => string.Empty;

		public string ResetZoneTimeLeftLid => "LID.FestivalTravelZone.LeftTime";

		public bool NeedShowRewards => false;

		public void TryForceResetZone()
		{
			Sh.Utils.Log.Logger.Error("Can't force reset festival travel zone! Please check this!");
		}

		public IList<VisualReward> ExtractRewards(bool unique)
		{
			return new List<VisualReward>();
		}
	}
}

/*
 * Describes what the PvE progress dialog, activity icon and HUD need from an activity. This covers
 * the time left, point counts and display texts, and whether optional parts such as a reward icon,
 * tooltip, rewards or a zone reset are offered. It also covers the hooks the UI uses to hand in
 * its callback, HUD, icon and selected zone. It extends ITimeDependentBehaviour, so each activity
 * is also a time-dependent behaviour with its own type and id.
 */
using System;
using System.Collections.Generic;
using Sh.ClientCore.Scripts.UnityUI.Screens.BattleMap;
using Sh.Settings;
using UnityEngine;

namespace Sh.UnityUI.Dialogs.PveActionProgress
{
	/// <summary>
	/// A PvE activity (invasion, festival zone, season event) as the progress dialog, icon and HUD see it.
	/// </summary>
	public interface IPveActivityProgressManager : ITimeDependentBehaviour
	{
		int GetLeftTime();
		bool HasPoints();
		int GetNextRefreshLeftTime();
		string GetNoPointsMessage();
		string GetNoPointsTimerLID();
		string GetLeftTimeText();
		string GetTitle();
		string GetDescription();
		string GetCompletedCountText();
		int GetTotalPointsCount();
		int GetCompletedPointsCount();
		bool HasRewardIcon();
		Sprite GetRewardIcon();
		void ShowFirstAvailablePoint();
		string GetInfoText();
		string GetActionIcon();
		void SetRefreshAction(Action callback);
		void SetSelectedZoneId(int value);
		void SetPveActivityIcon(PveActivityIcon icon);
		bool ActivityEnabled();
		void Destroy();
		void OnIconClick();
		bool HasTooltip();
		bool NeedShowPveIcon();
		void ShowFinalReward();
		void SetPveProgressHud(PveProgressHud hud);
		bool NeedShowSpecialHud { get; }
		bool CanForceResetZone { get; }
		string ForceResetZoneLid { get; }
		string ResetZoneTimeLeftLid { get; }
		bool NeedShowRewards { get; }
		void TryForceResetZone();
		IList<VisualReward> ExtractRewards(bool unique);
	}
}

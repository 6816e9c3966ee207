/*
 * Holds two groups of reply handlers. SeasonEventsCommand asks for the active season event; on
 * reply it loads that state into the location's season events manager and refreshes the main
 * screen's buttons. ServerPlannedStopCommand keeps the server-stop and battle-stop times from the
 * latest planned-stop reply in static fields and shows the stop dialog. From those fields it
 * derives the seconds left, whether battles and videos are allowed, and a localized, colored
 * description. The stored times last until Reset or the next reply.
 */
using System;

namespace Sh.ServerInteraction.Commands
{
public static class SeasonEventsCommand
{
	public static void SendGetActiveSeasonEventState()
	{
		GameRequest req = new EmptyGameRequest(BaseRequest.Types.Type.GET_ACTIVE_SEASON_EVENT);
		ServerConnector.Instance.Send(req);
	}

	/// <summary>
	/// A reply without a state leaves the season events manager untouched rather than clearing it, and so
	/// does one that comes while no location is loaded (during a reload, whose own load asks again).
	/// </summary>
	public static void Process(BaseResponse response)
	{
		ActiveSeasonEventResponse newResponse = response.GetExtension(ActiveSeasonEventResponse.Cmd);
		if (newResponse != null &&
		    newResponse.State != null && Game.Instance != null)
		{
			Game.Instance.Location.SeasonEventsManager.Init(newResponse.State);
			// The main screen's buttons follow the event's state.
			if (Main.Instance.ScreenManager.HasScreen<Sh.UnityUI.MainScreen>())
			{
				Game.Instance.GetMainScreen().TryRefreshMainButtons();
			}
		}
	}
}
public static class ServerPlannedStopCommand
{
	/// <summary>
	/// Server time of the planned stop, in the same units as GameTime.ServerTime; null when no stop
	/// is known.
	/// </summary>
	static int? _stopServerTime;
	/// <summary>
	/// Server time after which battles are disabled; null means no battle cutoff is known.
	/// </summary>
	static int? _stopBattleTime;

	public static bool IsPlannedToStopServer()
	{
		return _stopServerTime.HasValue;
	}

	public static bool IsBattleAvailable()
	{
		// True when no cutoff is known or seconds remain before it. With cutoff 1000 and server
		// time 990, 10 seconds are left, so true; at server time 1000, 0 are left, so false.
		return !_stopBattleTime.HasValue || GetPlannedStopBattlesLeftSeconds() > 0;
	}

	public static int GetPlannedStopServerLeftSeconds()
	{
		// Clamped at zero so a passed stop time reads 0, not a negative count; a stop at 500 with
		// server time 620 gives 0.
		return _stopServerTime.HasValue ? Math.Max(_stopServerTime.Value - GameTime.ServerTime, 0) : 0;
	}

	public static int GetPlannedStopBattlesLeftSeconds()
	{
		return _stopBattleTime.HasValue ? Math.Max(_stopBattleTime.Value - GameTime.ServerTime, 0) : 0;
	}

	public static void Reset()
	{
		_stopServerTime = null;
		_stopBattleTime = null;
	}

	static string Colorize(string text)
	{
		const string DEFAULT_COLOR = "#FE462EFF";
		return $"<color={DEFAULT_COLOR}>{text}</color>";
	}

	/// <summary>
	/// Picks the text by battle availability: while battles are allowed both countdowns are shown,
	/// otherwise only the server-stop countdown.
	/// </summary>
	public static string GetStopDescription()
	{
		if (IsBattleAvailable())
		{
			return Localization.Get("LID.Planned.Server.Stop.Description",
				Colorize(DateUtils.FormatSeconds(GetPlannedStopServerLeftSeconds())),
				Colorize(DateUtils.FormatSeconds(GetPlannedStopBattlesLeftSeconds())));
		}

		return Localization.Get("LID.Planned.Server.Stop.Battle.Unavailable.Description",
			Colorize(DateUtils.FormatSeconds(GetPlannedStopServerLeftSeconds())));
	}

	public static void Process(BaseResponse response)
	{
		ServerStopPlannedResponse newResponse = response.GetExtension(ServerStopPlannedResponse.Cmd);
		// Both times are overwritten on every reply, so a later reply replaces earlier values
		// rather than merging with them.
		_stopServerTime = newResponse.StopTime;
		_stopBattleTime = newResponse.DisableBattleTime;

		// The dialog opens on every reply, including one that repeats the same times.
		Main.Instance.GuiManager.ShowDialog<Sh.UnityUI.ServerPlannedStopDialog>();

		// Buttons are refreshed only while a game exists and the main screen is present, so they
		// can reflect the new battle availability.
		if (Game.Instance != null && Main.Instance.ScreenManager.HasScreen<Sh.UnityUI.MainScreen>())
		{
			Sh.UnityUI.MainScreen screen = Main.Instance.ScreenManager.GetScreen<Sh.UnityUI.MainScreen>();
			if (screen != null)
			{
				screen.TryRefreshMainButtons();
			}
		}
	}

	/// <summary>
	/// Video watching follows the same cutoff as battles.
	/// </summary>
	public static bool CanWatchVideo()
	{
		return IsBattleAvailable();
	}

	public static string GetStopWatchingVideoDecription()
	{
		// Only the server-stop countdown appears here, and without the color markup
		// GetStopDescription adds.
		return Localization.Get("LID.Planned.Server.Stop.WatchingVideo.Unavailable.Description", DateUtils.FormatSeconds(GetPlannedStopServerLeftSeconds()));
	}
}
}

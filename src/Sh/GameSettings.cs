namespace Sh
{
	/// <summary>
	/// The client's fixed connection settings; the server's address comes from GameUrls.
	/// </summary>
	public static class GameSettings
	{
		static GameSettings()
		{
			GameSettings.GameUrls = new GameUrls();
			GameSettings.HttpAttemptsCount = 3;
			GameSettings.HttpReconnectDelay = 2f;
			GameSettings.ServerSessionLengthSeconds = 300;
			GameSettings.AcceptGzippedResponses = true;
			GameSettings.ChanceToSendPingStatistics = 0.1f;
			GameSettings.GoogleRewardedVideoStatisticsEnabled = true;
			GameSettings.ReportClientErrorFilters = new string[0];
			GameSettings.UnitNameMinCharactersCount = 3;
		}

		/// <summary>
		/// The shortest name a unit may be given.
		/// </summary>
		public static int UnitNameMinCharactersCount
		{
			get;
			set;
		}

		/// <summary>
		/// Whether the client error metric is recorded when a report is made, not when it is sent.
		/// </summary>
		public static bool SendErrorMetricAlways
		{
			get;
			set;
		}

		public static bool DontSendClientErrors
		{
			get;
			set;
		}

		/// <summary>
		/// Texts whose presence in an error's message or stack trace keeps it from being reported.
		/// </summary>
		public static string[] ReportClientErrorFilters
		{
			get;
			set;
		}

		public static bool IsFilteredForReportClientError(string message, string stackTrace)
		{
			foreach (string filter in GameSettings.ReportClientErrorFilters)
			{
				if ((message != null && message.Contains(filter)) || (stackTrace != null && stackTrace.Contains(filter)))
				{
					return true;
				}
			}
			return false;
		}

		public static GameUrls GameUrls
		{
			get;
			set;
		}

		/// <summary>
		/// How many times a GET is tried before it fails.
		/// </summary>
		public static int HttpAttemptsCount
		{
			get;
			set;
		}

		/// <summary>
		/// Seconds between a failed POST and its resend.
		/// </summary>
		public static float HttpReconnectDelay
		{
			get;
			set;
		}

		/// <summary>
		/// A session with no reply for this many seconds counts as lost.
		/// </summary>
		public static int ServerSessionLengthSeconds
		{
			get;
			set;
		}

		public static bool AcceptGzippedResponses
		{
			get;
			set;
		}

		/// <summary>
		/// The share (0..1) of responses whose round-trip time is reported.
		/// </summary>
		public static float ChanceToSendPingStatistics
		{
			get;
			set;
		}

		/// <summary>
		/// Whether what happens to rewarded video ads is reported as the Ad metric.
		/// </summary>
		public static bool GoogleRewardedVideoStatisticsEnabled
		{
			get;
			set;
		}
	}
}

namespace Sh.Ad
{
	/// <summary>
	/// The values of the Ad metric (Statistics.Metric.Ad): what happened to a rewarded ad.
	/// </summary>
	public static class StatisticsAdAction
	{
		/// <summary>
		/// The player confirmed watching the ad that the server offered.
		/// </summary>
		public const int S2C_CONFIRM = 1;

		/// <summary>
		/// The ad could be shown but had not been loaded.
		/// </summary>
		public const int NOT_LOADED = 2;

		/// <summary>
		/// Loading the ad failed.
		/// </summary>
		public const int LOAD_FAILED = 3;
	}
}

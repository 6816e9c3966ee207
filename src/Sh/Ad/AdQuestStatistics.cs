namespace Sh.Ad
{
	/// <summary>
	/// Ad metrics of the daily ad quest.
	/// </summary>
	public class AdQuestStatistics
	{
		public static readonly AdQuestStatistics Instance = new AdQuestStatistics();

		/// <summary>
		/// The quest dialog opened: an ad quest whose video is not loaded is counted as NOT_LOADED.
		/// </summary>
		public void OnDialogOpened()
		{
			string placement = DataHelper.Quests.GetAdQuestPlacement();
			if (!string.IsNullOrEmpty(placement) && !AdBrirolorIronSourceVideoManager.Instance.IsAvailable(placement))
			{
				Statistics.SendMetric(Statistics.Metric.Ad, StatisticsAdAction.NOT_LOADED);
			}
		}
	}
}

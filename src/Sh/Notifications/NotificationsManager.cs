using Sh.UnityUI.Dialogs.News;

namespace Sh.Notifications
{
	/// <summary>
	/// The player's notifications; the ones that read as news go to the news aggregator.
	/// </summary>
	public class NotificationsManager
	{
		private readonly CustomNewsAggregator _newsAggregator;

		public NotificationsManager(CustomNewsAggregator newsAggregator)
		{
			this._newsAggregator = newsAggregator;
		}

		public void Dispose()
		{
		}
	}
}

using Sh.ServerInteraction;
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

		/// <summary>
		/// A notification the server sent: an offer's purchase goes to the offers, which make its news.
		/// </summary>
		public void Process(Notification notification)
		{
			if (notification.GetExtension(OfferPurchasedNotification.Ext) != null)
			{
				Main.Instance.Session.Offers.ProcessPurchased(notification);
			}
		}

		public void Dispose()
		{
		}
	}
}

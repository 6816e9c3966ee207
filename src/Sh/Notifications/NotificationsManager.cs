using Sh.ServerInteraction;
using Sh.UnityUI.Dialogs.News;
using Sh.UnityUI.Dialogs.News.CustomNews;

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
		/// A notification the server sent: an offer's purchase goes to the offers, which make its news; a clan war's result or chest reward is news itself.
		/// </summary>
		public void Process(Notification notification)
		{
			if (notification.GetExtension(OfferPurchasedNotification.Ext) != null)
			{
				Main.Instance.Session.Offers.ProcessPurchased(notification);
			}
			else if (notification.GetExtension(ClanWarResultNotification.Ext) != null)
			{
				_newsAggregator.Add(new ClanWarResultNewsMessage(notification, notification.GetExtension(ClanWarResultNotification.Ext)));
			}
			else if (notification.GetExtension(ClanWarRewardFromChest.Ext) != null)
			{
				_newsAggregator.Add(new ClanWarRewardFromChestNewsMessage(notification, notification.GetExtension(ClanWarRewardFromChest.Ext)));
			}
		}

		public void Dispose()
		{
		}
	}
}

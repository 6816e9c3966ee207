using Sh.Notifications;

namespace Sh.Collections
{
	/// <summary>
	/// The player's card collections. New cards arrive in notifications, so the manager is given
	/// the notifications manager once it exists.
	/// </summary>
	public class CollectionsManager : ICollectionsManager
	{
		private NotificationsManager _notifications;

		private bool _isNewCardsDisplayShown;

		private readonly CollectionsFestivalContentProvider _festivalContentProvider = new CollectionsFestivalContentProvider();

		public void InitNotifications(NotificationsManager notifications)
		{
			this._notifications = notifications;
		}

		public void HideNewCardsDisplay()
		{
			this._isNewCardsDisplayShown = false;
		}

		public CollectionsFestivalContentProvider GetFestivalContentProvider()
		{
			return this._festivalContentProvider;
		}

		public void Dispose()
		{
			this._notifications = null;
			this._isNewCardsDisplayShown = false;
		}
	}
}

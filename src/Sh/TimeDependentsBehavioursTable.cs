namespace Sh
{
	/// <summary>
	/// Fixed ids of the time dependent behaviours. A collection steps its behaviours in id order.
	/// </summary>
	public static class TimeDependentsBehavioursTable
	{
		public enum SessionBehaviours
		{
			LocationFeatures = 1,
			OffersManager = 2,
			TourneyManager = 3,
			CrusadeManager = 4,
			NotificationMessageController = 5,
			WishesManager = 6,
			FestivalManager = 7,
			SuperEventsManager = 8,
			PremiumState = 9,
			ShopManager = 11,
			PortalController = 12,
			PresentController = 25
		}
	}
}

namespace Sh.Collections
{
	/// <summary>
	/// The player's card collections.
	/// </summary>
	public interface ICollectionsManager
	{
		/// <summary>
		/// Hides the display of newly received cards, e.g. when the location reloads.
		/// </summary>
		void HideNewCardsDisplay();

		CollectionsFestivalContentProvider GetFestivalContentProvider();
	}
}

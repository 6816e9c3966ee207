namespace Sh.Collections
{
	/// <summary>
	/// The time of a collection set.
	/// </summary>
	public interface ICollectionSetTime
	{
		/// <summary>
		/// True once the set's cards are no longer dropped.
		/// </summary>
		bool IsDropFinished();
	}
}

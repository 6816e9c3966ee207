namespace Sh.UnityUI
{
	/// <summary>
	/// One row of a rating top: the place, the rating and what the top's kind adds to it.
	/// </summary>
	public class RatingTopEntry<TExtension>
	{
		public readonly int Place;
		public readonly TExtension Ext;
		private readonly int _rating;

		public RatingTopEntry(int place, int rating, TExtension ext)
		{
			Place = place;
			_rating = rating;
			Ext = ext;
		}

		public int GetRating()
		{
			return _rating;
		}
	}
}

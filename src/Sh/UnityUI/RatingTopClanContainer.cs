using Sh.Clans;

namespace Sh.UnityUI
{
	/// <summary>
	/// The top of clans.
	/// </summary>
	public class RatingTopClanContainer
	{
		/// <summary>
		/// What a clan row adds to its place and rating.
		/// </summary>
		public class Extension
		{
			public readonly IClanData Clan;
			public readonly int PositionDelta;
			public readonly int RatingCategory;

			public Extension(IClanData clan, int positionDelta, int ratingCategory)
			{
				Clan = clan;
				PositionDelta = positionDelta;
				RatingCategory = ratingCategory;
			}
		}
	}
}

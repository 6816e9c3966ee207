using Sh.ServerInteraction;

namespace Sh.UnityUI
{
	/// <summary>
	/// The top of players.
	/// </summary>
	public class RatingTopCharacterContainerDefault
	{
		/// <summary>
		/// One player's row: the place and the player.
		/// </summary>
		public class RatingEntry
		{
			public readonly int Place;
			public readonly Character Character;

			public RatingEntry(int place, Character character)
			{
				Place = place;
				Character = character;
			}
		}
	}
}

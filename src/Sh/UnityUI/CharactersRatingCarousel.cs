/*
 * Binds the generic carousel to character rating entries and their items.
 */
namespace Sh.UnityUI
{
	public class CharactersRatingCarousel : BaseCarousel<RatingTopCharacterContainerDefault.RatingEntry, PlayersRatingCarouselItem>
	{
	}
}

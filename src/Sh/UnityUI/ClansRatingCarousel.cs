/*
 * Binds the generic carousel to clan rating entries and clan row items.
 */
namespace Sh.UnityUI
{
	public class ClansRatingCarousel : BaseCarousel<RatingTopEntry<RatingTopClanContainer.Extension>, ClanRatingCarouselItem>
	{
	}
}

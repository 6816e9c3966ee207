/*
 * Carousel listing ClanInfoItem entries, each drawn by a ClanInfoCarouselItem cell.
 */
using Sh.UnityUI;

namespace Scripts.UnityUI.Dialogs.Clans
{
  public class ClanListCarousel : BaseCarousel<ClanInfoItem, ClanInfoCarouselItem>
  {
  }
}

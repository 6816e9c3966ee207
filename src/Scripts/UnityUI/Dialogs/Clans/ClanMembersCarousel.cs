/*
 * Carousel listing ClanMembersListItem rows, each drawn by a ClanMemberCarouselItem.
 */
using Sh.UnityUI;

namespace Scripts.UnityUI.Dialogs.Clans
{
  public class ClanMembersCarousel : BaseCarousel<ClanMembersListItem, ClanMemberCarouselItem>
  {
  }
}

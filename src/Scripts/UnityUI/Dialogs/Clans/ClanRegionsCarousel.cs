/*
 * Carousel listing ClanRegionItem entries, each drawn by a ClanRegionCarouselItem.
 */
using Sh;
using Sh.UnityUI;
using UnityEngine;
using UnityEngine.UI;

namespace Scripts.UnityUI.Dialogs.Clans
{
  public class ClanRegionsCarousel : BaseCarousel<ClanRegionItem, ClanRegionCarouselItem>
  {
  }
}

/*
 * Lets a festival shop serve as an offer page that lives until the festival's end time. No custom
 * rule ends it, and it is not one-shot.
 */
using Sh.Offers;

namespace Sh.Festivals
{
    /// <summary>
    /// Shows a festival shop as a page of the offers dialog until the festival ends.
    /// </summary>
    public class FestivalShopLikeOffer : IOfferPageContent
    {
        private readonly IFestivalShop _shop;
        private readonly int _endTime;

        public FestivalShopLikeOffer(IFestivalShop shop, int endTime)
        {
            _shop = shop;
            _endTime = endTime;
        }

        public bool CanShowInDialog()
        {
            // Delay 0 means the page is hidden from the end time itself.
            return _shop != null && !IsDeadByTime(0);
        }

        public bool IsDeadByTime(int delay)
        {
            // With endTime 1000 and delay 60, the page counts as dead from server time 1060.
            return GameTime.ServerTime >= _endTime + delay;
        }

        public bool IsDeadByCustomLogic()
        {
            return false;
        }

        public bool IsOneShot()
        {
            return false;
        }

        public int GetDeadTime()
        {
            return _endTime;
        }
    }
}

namespace Sh.UnityUI.Portal
{
    /// <summary>
    /// The carousel of the portal top's rows.
    /// </summary>
    public class PortalRatingTopCarousel : BaseCarousel<PortalRatingTopContainer.RatingEntry, PortalRatingTopCarouselItem>
    {
    }
}

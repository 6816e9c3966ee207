/*
 * Keeps a portal rating entry and passes it to a character content view for display.
 */
using UnityEngine;

namespace Sh.UnityUI.Portal
{
    /// <summary>
    /// A row of the portal top carousel.
    /// </summary>
    public class PortalRatingTopCarouselItem : CarouselItem<PortalRatingTopContainer.RatingEntry>
    {
        [SerializeField] private PortalRatingTopCarouselItemContentCharacter _content;

        public override PortalRatingTopContainer.RatingEntry Data { get; protected set; }

        public override void Init(PortalRatingTopContainer.RatingEntry data)
        {
            Data = data;
            _content.Init(data);
        }

        public override void Clear()
        {
            // Only the entry is dropped; the content view keeps whatever it last showed.
            Data = null;
        }
    }
}

using UnityEngine;

namespace Sh.UnityUI
{
    /// <summary>
    /// The feed of the in-game fake social network.
    /// </summary>
    public class FakeSocialCarousel : MonoBehaviour
    {
        public enum SocialCarouselItemType
        {
            Wallpost,
            Comment
        }
    }
}

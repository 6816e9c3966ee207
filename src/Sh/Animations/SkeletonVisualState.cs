/*
 * Holds the name of the skeleton to show, taken from a mob's skeleton visual settings; the
 * constructor is private, so instances come only from CreateForMob.
 */
using Sh.Settings;

namespace Sh.Animations
{
    /// <summary>
    /// The skeleton a SkeletonAnimationComponent shows.
    /// </summary>
    public class SkeletonVisualState
    {
        private SkeletonVisualState(string skeletonName)
        {
            SkeletonName = skeletonName;
        }

        public string SkeletonName { get; private set; }

        public static SkeletonVisualState CreateForMob(SkeletonVisualSettings settings)
        {
            return new SkeletonVisualState(settings.Skeleton);
        }
    }
}

using System.Collections.Generic;
using Sh.ServerInteraction;

namespace Sh.UnityUI.Dialogs.Achievements
{
    public partial class AchievementsContainer
    {
        /// <summary>
        /// The player's own achievements: progress is read live from the session and settings.
        /// </summary>
        public static AchievementsContainer CreateForOurLocation()
        {
            return new AchievementsContainer(null, true, 0, 0);
        }

        /// <summary>
        /// A visited player's achievements, from the entries the server sent with their progress.
        /// </summary>
        public static AchievementsContainer CreateForVisitedLocation(IList<AchievementEntry> entries, int currentProgress, int totalProgress)
        {
            return new AchievementsContainer(entries, false, currentProgress, totalProgress);
        }
    }
}

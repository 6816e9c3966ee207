/*
 * Pairs achievement settings with progress entries for the achievements dialog, for the local
 * player or for someone else's list. AchievementData looks up its entry through the session's
 * achievements manager when the achievement belongs to the local player, and otherwise keeps the
 * entry it was given. AchievementsContainer builds one item per configured achievement for the
 * local player, or one per supplied entry otherwise. For the local player its crown totals are
 * read live; for others they are the numbers given to the constructor.
 */
using System.Collections.Generic;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.UI;
using UnityEngine;
using UnityEngine.UI;
using Log = Sh.Utils.Log;

namespace Sh.UnityUI.Dialogs.Achievements
{
    public class AchievementData
    {
        private AchievementsManager _achievementsManager;
        public Settings.Achievement Data { get; private set; }
        public AchievementEntry Entry { get; private set; }
        public bool IsOurAchievement { get; private set; }
        public AchievementData(Settings.Achievement achievement, AchievementEntry achievementEntry, bool isOurAchievement)
        {
            // Must be set before Refresh, which reads it to decide whether to look the entry up.
            IsOurAchievement = isOurAchievement;
            _achievementsManager = Main.Instance.Session.Achievements;
            Data = achievement;
            if (IsOurAchievement)
                Refresh();
            else
                Entry = achievementEntry;

            // A missing entry is only logged; the object is still built with a null Entry.
            if(Entry == null)
                Log.Logger.ErrorFormat("[AchievementDialog] AchievementData: entry is null (id={0})!", Data.Id);
        }

        /// <summary>
        /// Looks the entry up again from the manager; for other players' achievements it changes
        /// nothing.
        /// </summary>
        public void Refresh()
        {
            if(IsOurAchievement)
                Entry = _achievementsManager.GetSuitableAchievementEntry(Data);
        }
    }

    public partial class AchievementsContainer
    {
        public int CurrentProgress
        {
            get
            {
                // The local player's crowns come live from the session, so they can change after
                // construction; others get the stored value.
                return IsOurAchievement ? Main.Instance.Session.Achievements.GetCurrentCrowns() : _currentProgress;
            }
        }
        public int TotalProgress
        {
            get { return IsOurAchievement ? DataHelper.Achievements.GetTotalCrowns() : _totalProgress; }
        }
        private int _currentProgress, _totalProgress;
        public bool IsOurAchievement { get; private set; }
        public List<AchievementData> AchievementList { get; private set; }

        public AchievementsContainer(IList<AchievementEntry> entryList, bool isOur, int current, int total)
        {
            AchievementList = new List<AchievementData>();

            if (isOur)
            {
                foreach (var item in DataHelper.Achievements.GetAchievementList())
                {
                    // Passes a null entry because AchievementData finds the local player's entry
                    // itself.
                    AchievementList.Add(new AchievementData(item, null, isOur));
                }
            }
            else
            {
                foreach (AchievementEntry item in entryList)
                {
                    // Each supplied entry is matched to its settings by Id, so the list follows
                    // the order of entryList.
                    AchievementList.Add(new AchievementData(DataHelper.Achievements.GetAchievement(item.Id), item, isOur));
                }
            }
            IsOurAchievement = isOur;
            _currentProgress = current;
            _totalProgress = total;
        }
    }
}

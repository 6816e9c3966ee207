/*
 * Holds the latest quest container and points state from the server and turns them into the quest
 * list the UI reads. Init swaps in a new container and compares the old and new lists by quest id,
 * raising events for quests that vanished, appeared or changed. The ad quest joins the list only
 * inside its time window, so the list can change with server time alone. Points and the points
 * chest id arrive separately through SetPoints; the chest id selects the reward row behind the max
 * points and chest getters. Viewed quest ids are kept in PlayerPrefs for counting new quests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sh.Location;
using Sh.ServerInteraction;
using Sh.ServerInteraction.Commands;
using Sh.Settings;
using UnityEngine;

namespace Sh.Quests
{
    /// <summary>
    /// The daily quests (with the ad quest while its period runs) and the daily points chest.
    /// </summary>
    public class DailyQuestManager
    {
        private const string ViewedQuestsKey = "Quests.ViewedDailyQuests";

        /// <summary>
        /// Starts as the default instance, so the first Init has a list to compare against and
        /// getters called before Init never meet a null container.
        /// </summary>
        private QuestContainer _container = QuestContainer.DefaultInstance;
        private int _points;
        private int? _pointsChestId;

        public event Action<QuestEntry> OnQuestAdded;
        public event Action OnQuestRemoved;
        public event Action<QuestEntry> OnQuestProgressChanged;

        public void Init(QuestContainer container)
        {
            // Both lists are read at the same server time, so only the container change, not the
            // ad quest window, produces events here.
            IList<QuestEntry> oldList = GetQuestEntries();
            _container = container;
            IList<QuestEntry> newList = GetQuestEntries();
            // Fires one removal event however many quests are gone, and before any add or progress
            // event. Example: old ids {1,2} and new ids {2,3}, with quest 2's progress changed.
            // This gives OnQuestRemoved once, then OnQuestProgressChanged for 2 and OnQuestAdded
            // for 3, in the new list's order.
            if (oldList.Any(old => newList.All(q => q.Id != old.Id)))
                OnQuestRemoved?.Invoke();
            foreach (QuestEntry quest in newList)
            {
                QuestEntry old = oldList.FirstOrDefault(q => q.Id == quest.Id);
                if (old == null)
                    OnQuestAdded?.Invoke(quest);
                else if (old.Progress != quest.Progress || old.RewardClaimed != quest.RewardClaimed)
                    OnQuestProgressChanged?.Invoke(quest);
            }
        }

        public void SetPoints(int points, int? pointsChestId)
        {
            _points = points;
            _pointsChestId = pointsChestId;
        }

        public IList<QuestEntry> GetQuestEntries()
        {
            var entries = new List<QuestEntry>(_container.DailyQuestsList);
            AdsQuestEntry ads = _container.AdsQuestEntry;
            // The window is half open: with StartTime 100 and FinishTime 200, the ad quest is
            // listed from time 100 through 199 and is gone at 200.
            if (ads != null && ads.HasQuestEntry && ads.StartTime <= GameTime.ServerTime && GameTime.ServerTime < ads.FinishTime)
                entries.Add(ads.QuestEntry);
            return entries;
        }

        /// <summary>
        /// The points chest layout needs the server's points state.
        /// </summary>
        public bool IsNewVersionAvailable()
        {
            return _pointsChestId != null;
        }

        public IList<IQuestInfo> GetSortedQuestInfoList()
        {
            LocationQuests quests = Game.Instance.Location.Quests;
            // Quests whose info has no quest are dropped. The rest are ordered by the sort order
            // of their reward collect state, then by quest id.
            return GetQuestEntries()
                .Select(q => (IQuestInfo) DailyQuestInfo.Create(q))
                .Where(info => info.GetQuest() != null)
                .OrderBy(info => LocationQuests.GetSortOrder(quests.GetRewardCollectState(info)))
                .ThenBy(info => info.GetQuest().Id)
                .ToList();
        }

        public int GetCurrentPoints()
        {
            return _points;
        }

        public int GetMaxPoints()
        {
            // Returns 0 until a chest id arrives; after that, the Progress of the daily quest
            // reward row for that chest id.
            return _pointsChestId == null ? 0 : DataHelper.Quests.GetDailyQuestReward((int) _pointsChestId).Progress;
        }

        public Chest GetCurrentChestReward()
        {
            return _pointsChestId == null ? null : DataHelper.GetChest(DataHelper.Quests.GetDailyQuestReward((int) _pointsChestId).ChestId);
        }

        public int GetRefreshTime()
        {
            return _container.NextQuestGenerateTime;
        }

        /// <summary>
        /// Asks the server for the quests again, since the ad quest's period may have moved.
        /// </summary>
        public void RefreshAdQuest()
        {
            QuestCommands.GetQuestState();
        }

        public int GetNewQuestCount()
        {
            // An empty stored string splits into one empty entry that matches no id, so every
            // quest counts as new. Example: stored "3,5" with quests 3, 5 and 7 gives 1.
            List<string> viewed = PlayerPrefs.GetString(ViewedQuestsKey, "").Split(',').ToList();
            return GetQuestEntries().Count(q => !viewed.Contains(q.Id.ToString()));
        }

        public void MarkAsViewedNewDailyQuests()
        {
            // Overwrites the stored list with only the current ids, so ids of quests no longer
            // listed are dropped; Save writes the prefs to disk at once.
            PlayerPrefs.SetString(ViewedQuestsKey, string.Join(",", GetQuestEntries().Select(q => q.Id)));
            PlayerPrefs.Save();
        }

        public void ClaimCurrentPoints()
        {
            // Only sends the command; _points keeps its value until SetPoints is called again.
            QuestCommands.ClaimDailyQuestPoints();
        }
    }
}

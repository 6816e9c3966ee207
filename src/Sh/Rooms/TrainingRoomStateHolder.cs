/*
 * Lets the player watch an ad video to shorten a training room's time, guarded by a lock and a
 * cooldown, and passes worker additions on to OnWorkerAdded. The room's training stat comes from
 * the RoomBase on the same GameObject and picks the ad settings, which supply both the ad
 * placement and the cooldown. StartWatchingVideoForTimeDecrease sets the lock before showing the
 * ad and releases it in the ad's callback, so CanWatchDecreaseVideo stays false while the video
 * runs.
 */
using System;
using Sh.Ad;
using Sh.Rooms.StateListeners;
using Sh.Settings;
using Sh.Units;
using UnityEngine;

namespace Sh.Rooms
{
    /// <summary>
    /// A training room's state: its workers' training and the ad that shortens it.
    /// </summary>
    public class TrainingRoomStateHolder : MonoBehaviour, IWorkerListener
    {
        public event Action<Unit> OnWorkerAdded;
        public event Action OnForceLockChanged;

        /// <summary>
        /// Held while an ad video runs, so no second one starts and the cooldown text stays.
        /// </summary>
        public bool ForceLockedByWatchingVideo { get; private set; }

        /// <summary>
        /// Server time when the cooldown ends, set only after a rewarded video: at time 1000 with a
        /// cooldown of 300 it becomes 1300, and TimeToNextVideo then counts down to 0.
        /// </summary>
        private int _nextVideoTime;

        public UnitStat GetTrainStat()
        {
            return GetComponent<RoomBase>().Room.GetExtension<TrainingRoomArticle>(TrainingRoomArticle.Ext).Stat;
        }

        public bool DecreaseTrainingAvailable
        {
            get { return DataHelper.HasTrainAdsSettings(GetTrainStat()); }
        }

        public int TimeToNextVideo
        {
            get { return Math.Max(_nextVideoTime - GameTime.ServerTime, 0); }
        }

        public bool CanWatchDecreaseVideo
        {
            get { return DecreaseTrainingAvailable && !ForceLockedByWatchingVideo && TimeToNextVideo <= 0; }
        }

        public bool DecreaseByAdsNotAvailiable
        {
            get { return !DecreaseTrainingAvailable || !AdBrirolorIronSourceVideoManager.Instance.IsAvailable(GetPlacement()); }
        }

        private string GetPlacement()
        {
            return DataHelper.GetTrainAdsSettings(GetTrainStat()).AdsPlacement;
        }

        /// <summary>
        /// A video watched to the end starts the cooldown; the server grants the time decrease.
        /// </summary>
        public void StartWatchingVideoForTimeDecrease()
        {
            if (!CanWatchDecreaseVideo || DecreaseByAdsNotAvailiable)
            {
                return;
            }

            SetForceLock(true);
            AdBrirolorIronSourceVideoManager.Instance.Show(GetPlacement(), rewarded =>
            {
                if (rewarded)
                {
                    // A video without reward leaves the cooldown unchanged, so the player may try
                    // again at once.
                    _nextVideoTime = GameTime.ServerTime + DataHelper.GetTrainAdsSettings(GetTrainStat()).Cooldown;
                }
                // The lock is released whether or not the video rewarded, which lets another video
                // start.
                SetForceLock(false);
            });
        }

        private void SetForceLock(bool locked)
        {
            ForceLockedByWatchingVideo = locked;
            if (OnForceLockChanged != null)
            {
                OnForceLockChanged();
            }
        }

        public void OnAddWorker(Unit unit)
        {
            if (OnWorkerAdded != null)
            {
                OnWorkerAdded(unit);
            }
        }

        public void OnRemoveWorker(Unit unit)
        {
        }
    }
}

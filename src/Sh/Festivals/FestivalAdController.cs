/*
 * Tracks whether a festival rewarded-video ad can be shown, using server time to enforce a
 * per-period watch limit and a cooldown after each watch. InitSettings must run first: it loads
 * the settings, picks the reward to display and builds the storage key. SetState then takes the
 * server's watch count and last reset time and marks the controller initialized. StartWatch locks
 * the controller and opens the ad, and ProcessWatchedReward unlocks it, counts the watch and
 * stores its time; these changes re-run Refresh, which recomputes CanShow, and OnChanged fires
 * when CanShow or IsLocked actually changes.
 */
using System;
using System.Collections.ObjectModel;
using Sh.Ad;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.UnityUI.GuiSystem;
using Sh.Utils.Log;

namespace Sh.Festivals
{
    public class FestivalAdController
    {
        /// <summary>
        /// Key prefix; InitSettings appends the placement so each placement keeps its own last
        /// watch time in account-dependent storage.
        /// </summary>
        private static string LAST_TIME_WATCHING_AD_ = "LAST_TIME_WATCHING_AD_";
        /// <summary>
        /// -1 means not yet loaded; the LastTimeWatching getter loads the stored value on first
        /// read.
        /// </summary>
        private int _lastTimeWatching = -1;
        private string KEY;
        private ResourceType _rewardType;
        private int _rewardValue;

        private bool _initialized;
        private AdFestivalSettings _settings;

        private int _watchedCount;
        private int _lastResetTime;
        private bool _canShow;
        private bool _isLocked;

        public event Action OnChanged;

        public bool CanShow
        {
            // Reports false until SetState has supplied server state, whatever _canShow holds.
            get { return _initialized && _canShow; }
            private set
            {
                // Only a real change raises OnChanged, so repeated Refresh calls with the same
                // result stay silent.
                if (_canShow == value) return;
                _canShow = value;
                SendChanges();
            }
        }

        private int LastTimeWatching
        {
            // On first read the stored value (0 when absent) goes through the setter, which caches
            // it, writes it and runs Refresh.
            get { return _lastTimeWatching < 0 ? LastTimeWatching = SharedData.AccountDependent.LoadInt(KEY, 0) : _lastTimeWatching; }
            set
            {
                // Storage is written only when the value differs from the cached one, but Refresh
                // runs on every assignment.
                if (_lastTimeWatching != value)
                {
                    SharedData.AccountDependent.SaveInt(KEY, value);
                }

                _lastTimeWatching = value;
                Refresh();
            }
        }

        public void UpdateGameTime()
        {
            // Refresh reads _settings and the server counters, so it is skipped until SetState has
            // run.
            if (!_initialized) return;
            Refresh();
        }

        private void Refresh()
        {
            int curTime = GameTime.ServerTime;
            // The counter resets only once the limit is reached and a full period has passed since
            // the last reset. Example: MaxAmountInPeriod 3, Period 3600, last reset 1000, count 3,
            // now 4700: 1000 + 3600 <= 4700, so the count becomes 0 and the reset time becomes
            // 4700.
            if (WatchedCount >= _settings.MaxAmountInPeriod &&
                _lastResetTime + _settings.Period <= curTime)
            {
                WatchedCount = 0;
                _lastResetTime = curTime;
            }

            // The cooldown comparison is strict. Example: last watch 5000, ShowCooldown 300: at
            // 5300 the ad is still hidden, and at 5301 it can show.
            CanShow = WatchedCount < _settings.MaxAmountInPeriod &&
                      LastTimeWatching + _settings.ShowCooldown < curTime;
        }

        private int WatchedCount
        {
            get { return _watchedCount; }
            // Every assignment, including the increment in ProcessWatchedReward, re-runs Refresh,
            // so reaching the limit hides the ad at once.
            set
            {
                _watchedCount = value;
                Refresh();
            }
        }

        public bool Initialized
        {
            get { return _initialized; }
        }

        public ResourceType RewardType
        {
            get { return _rewardType; }
        }

        public int RewardValue
        {
            get { return _rewardValue; }
        }

        public string ReplaceId
        {
            get { return _settings.ClientPlacement; }
        }

        public void InitSettings(AdFestivalSettings settings)
        {
            _settings = settings;

            // Only the first reward feeds RewardType and RewardValue, and only when it is a
            // resources reward; its first resource value is used. Other reward types leave both at
            // their defaults. At least one reward is assumed.
            Reward reward = _settings.Rewards[0];
            if (reward.Type == Reward.Types.Type.RESOURCES_REWARD)
            {
                ResourcesReward resourcesReward = reward.GetExtension(ResourcesReward.Ext);
                Resources.Types.ResourceValue resourceValue = resourcesReward.Resources.ValuesList[0];
                _rewardType = resourceValue.Type;
                _rewardValue = resourceValue.Value;
            }

            KEY = LAST_TIME_WATCHING_AD_ + _settings.ClientPlacement;
        }

        public ReadOnlyCollection<Reward> GetAllRewards()
        {
            return _settings.Rewards.AsReadOnly();
        }

        public void SetState(FestivalContentState state)
        {
            FestivalAdsEntry festivalAdsEntry = state.GetExtension(FestivalAdsState.Ext).AdsEntry;
            // The fields are written directly, bypassing the WatchedCount setter, and a single
            // Refresh runs after _initialized is set.
            _watchedCount = festivalAdsEntry.WatchedCount;
            _lastResetTime = festivalAdsEntry.LastResetTime;
            _initialized = true;
            Refresh();
        }


        public void StartWatch()
        {
            // The lock is taken before the ad opens and held until ProcessWatchedReward, so
            // TryStartWatchWithMessages refuses a second start in between.
            if (CanShow)
            {
                IsLocked = true;
                AdBrirolorIronSourceVideoManager.Instance.Show(_settings.ClientPlacement);
            }
        }

        public void ProcessWatchedReward()
        {
            IsLocked = false;
            // Both steps re-run Refresh; storing the current server time starts the ShowCooldown.
            ++WatchedCount;
            LastTimeWatching = GameTime.ServerTime;
        }

        private void SendChanges()
        {
            OnChanged.Call();
        }

        public bool IsLocked
        {
            get { return _isLocked; }
            private set
            {
                if (_isLocked != value)
                {
                    _isLocked = value;
                    SendChanges();
                }
            }
        }

        public int TimeToCanWatch
        {
            get
            {
                // Seconds until the ad can show. While the period limit is reached, this counts to
                // the end of the period from the last reset; otherwise it counts to the end of the
                // cooldown from the last watch. Example: last watch 5000, cooldown 300, now 5100
                // gives 200. The result is zero or below once the wait has passed.
                if (WatchedCount >= _settings.MaxAmountInPeriod) return _lastResetTime + _settings.Period - GameTime.ServerTime;
                return LastTimeWatching + _settings.ShowCooldown - GameTime.ServerTime;
            }
        }

        public bool AdsEnabled
        {
            get { return AdBrirolorIronSourceVideoManager.Instance.IsAvailable(_settings.ClientPlacement); }
        }

        public bool TryStartWatchWithMessages()
        {
            // The checks run in order: pending server answer, then limit or cooldown, then ad
            // availability. Each failure shows its own localized message and returns false.
            if (IsLocked)
            {
                Main.Instance.GuiManager.ShowMessage(Localization.Get("LID.Shop.AdsChest.WaitingServerAnswer"));
                return false;
            }

            if (!CanShow)
            {
                Main.Instance.GuiManager.ShowMessage(Localization.Get("LID.Shop.AdsChest.CooldownNotification"));
                return false;
            }

            if (AdsEnabled)
            {
                StartWatch();
                return true;
            }

            Main.Instance.GuiManager.ShowMessage(Localization.Get("LID.Shop.AdsChest.NotAvailable"));
            return false;
        }
    }
}

/*
 * Shows the option to shorten training in a room by watching an ad, and keeps it visible only when
 * training decrease is available and some worker can train in the room. Init loads the ad settings
 * for the room's training stat and subscribes to per-worker train-info changes, to worker
 * additions, to force-lock changes and to the global time tick. OnDestroy removes all of these
 * subscriptions. The room's training state holder is the single source of truth, and each refresh
 * re-reads it. Active or cooldown content is chosen from CanWatchDecreaseVideo, and a countdown
 * runs while it is false.
 */
using System.Collections.Generic;
using System.Linq;
using Sh.Rooms;
using Sh.Rooms.HelpingComponents;
using Sh.Settings;
using Sh.Units;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Dialogs.Components
{
    public class WatchAdsForDecreaseTrainingContent : MonoBehaviour
    {
        [SerializeField] private RectTransform _activeContent;
        [SerializeField] private RectTransform _nonActiveContent;
        [SerializeField] private Text _resetTimeText;
        [SerializeField] private Text _hintText;
        [SerializeField] private RectTransform _button;

        private RoomBase _room;
        private TrainingRoomStateHolder _training;
        /// <summary>
        /// Keyed by unit Id, so each worker is subscribed once and can be unsubscribed on destroy.
        /// </summary>
        private Dictionary<int, Unit> _subscribedUnits;

        private TrainingAdsSettings _settings;
        private bool _waitingForAdsResponse;

        /// <summary>
        /// The last seen cooldown state, so the tick handler refreshes the layout only on a change.
        /// </summary>
        private bool _disabledByCooldown;

        public void Init(RoomBase room)
        {
            _room = room;
            _training = _room.GetTraining();

            if (DataHelper.HasTrainAdsSettings(_training.GetTrainStat()))
            {
                Main.Instance.TimeUpdater.TimeStepPerformed += OnTimeStepTicked;

                _settings = DataHelper.GetTrainAdsSettings(_training.GetTrainStat());

                _subscribedUnits = new Dictionary<int, Unit>();
                foreach (var unit in _room.GetWorkers())
                {
                    _subscribedUnits.Add(unit.Id, unit);
                    unit.TrainInfo.OnTrainInfoActualize += CheckVisibility;
                }

                _training.OnWorkerAdded += OnUnitAdded;

                // Visibility is checked before the content refresh. Deactivating the GameObject
                // does not drop these C# event subscriptions, so later events can show it again.
                CheckVisibility();

                _training.OnForceLockChanged += RefreshContent;
                RefreshContent();
            }
            else
            {
                // Without ad settings for this stat, nothing is subscribed and the component stays
                // hidden.
                gameObject.SetActive(false);
            }
        }

        private void RefreshContent()
        {
            bool active = _training.CanWatchDecreaseVideo;

            _hintText.text = GetHintText(active);

            _activeContent.gameObject.SetActive(active);
            _nonActiveContent.gameObject.SetActive(!active);

            Desaturation.SetDesaturated(_button.gameObject, _training.DecreaseByAdsNotAvailiable);

            _resetTimeText.gameObject.SetActive(!active);

            if (!active)
            {
                SetResetTime();
            }
        }

        private void SetResetTime()
        {
            // While locked by a video in progress, the previous countdown text is left unchanged.
            if (_training.ForceLockedByWatchingVideo) return;

            int seconds = _training.TimeToNextVideo;

            // A countdown of zero or less, for example just as the cooldown ends, blanks the text
            // instead of formatting 0.
            if (seconds <= 0)
            {
                _resetTimeText.text = string.Empty;
                return;
            }

            _resetTimeText.text = DateUtils.FormatSeconds(seconds, 2);
        }

        private void OnTimeStepTicked()
        {
            bool nowDisabled = !_training.CanWatchDecreaseVideo;
            // A full refresh runs only on a state change, while the countdown text is updated on
            // every tick during cooldown.
            if (nowDisabled != _disabledByCooldown)
            {
                _disabledByCooldown = nowDisabled;
                RefreshContent();
            }
            if (_disabledByCooldown)
                SetResetTime();
        }

        private string GetHintText(bool active)
        {
            if (active)
            {
                // Selects the reduction entry for the owner's throne grade; if no entry matches,
                // the hint formats 0 seconds.
                var decreaseValue = _settings.TrainTimeReductionList.FirstOrDefault(item => item.Throne == Main.Instance.Session.Owner.ThroneRoomGrade);

                return Localization.Get("LID.DecreaseTrainingTime.Hint.Enabled", DateUtils.FormatSeconds(decreaseValue?.Time ?? 0, 2));
            }
            else
            {
                return Localization.Get("LID.DecreaseTrainingTime.Hint.Disabled");
            }
        }

        private void OnUnitAdded(Unit unit)
        {
            // A worker that was already subscribed is not subscribed again, but visibility is
            // still rechecked.
            if (!_subscribedUnits.ContainsKey(unit.Id))
            {
                _subscribedUnits.Add(unit.Id, unit);
                unit.TrainInfo.OnTrainInfoActualize += CheckVisibility;
            }

            CheckVisibility();
        }

        private void CheckVisibility()
        {
            // The worker list is read fresh each time, so workers added since Init are counted.
            bool visible = _training.DecreaseTrainingAvailable &&
                           _room.GetWorkers().ToList().Any(item => item.TrainInfo.CanTrainUnitInRoom());

            gameObject.SetActive(visible);
        }

        protected void OnDestroy()
        {
            // Init loads _settings only on the branch that subscribes, so _settings serves as the
            // marker for whether there is anything to unsubscribe.
            if (_settings == null) return;

            _training.OnWorkerAdded -= OnUnitAdded;
            _training.OnForceLockChanged -= RefreshContent;

            Main.Instance.TimeUpdater.TimeStepPerformed -= OnTimeStepTicked;

            foreach (var unit in _subscribedUnits.Values)
            {
                unit.TrainInfo.OnTrainInfoActualize -= CheckVisibility;
            }

            _subscribedUnits.Clear();
        }

        public void OnWatchAdsClick()
        {
            // Finished cycles are completed first, so that units whose training has just ended no
            // longer count as training below.
            foreach (var unit in _room.GetWorkers())
            {
                if (unit.TrainInfo.CanCompeteTrainCycle)
                {
                    unit.TrainInfo.CompleteCycle();
                }
            }

            bool hasTrainingUnit = false;
            foreach (var unit in _room.GetWorkers())
            {
                if (unit.IsTraining())
                {
                    hasTrainingUnit = true;
                    break;
                }
            }

            // The video is started only if some worker is still training, since there is otherwise
            // no remaining training time to shorten.
            if (hasTrainingUnit)
            {
                StartWatchVideo();
            }
        }

        private void StartWatchVideo()
        {
            _training.StartWatchingVideoForTimeDecrease();
        }
    }
}

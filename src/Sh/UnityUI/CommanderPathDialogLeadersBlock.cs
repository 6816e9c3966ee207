/*
 * Shows up to three top entries of a FestivalRatingTop as small leader panels, with a throbber
 * while the records are not loaded and a placeholder block when the list is empty. Init stores the
 * open and close callbacks supplied by the dialog, subscribes to the rating's Changed event and
 * draws once. Every later Changed event redraws through Refresh. OnDestroy removes the
 * subscription. The open and close buttons only swap visibility through SetLeadersOpened and
 * delegate their clicks to the stored callbacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sh.Festivals;
using Sh.Festivals.RatingTop;
using Sh.ResourceLoading.Icons;
using Sh.Tourney.Seasons;
using Sh.UI;
using Sh.UnityUI.Dialogs.Tourney;
using Sh.Utils.Log;
using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI
{
    public class CommanderPathDialogLeadersBlock : UnityEngine.MonoBehaviour
    {
        [UnityEngine.SerializeField] private UnityEngine.GameObject _openLeadersButton;
        [UnityEngine.SerializeField] private UnityEngine.GameObject _closeLeadersButton;
        [UnityEngine.SerializeField] private UnityEngine.GameObject _leadersThrobber;
        [UnityEngine.SerializeField] private SeasonLeaderPanelSmall _leaderPanelSmallPrefab;
        [UnityEngine.SerializeField] private UnityEngine.RectTransform _leadersHolder;
        [UnityEngine.SerializeField] private UnityEngine.GameObject _leadersBlock;
        [UnityEngine.SerializeField] private UnityEngine.GameObject _notReadyLeadersBlock;
        [UnityEngine.SerializeField] private UnityEngine.RectTransform _infoButton;

        private Action _openSeasonsCallback;
        private Action _closeSeasonsCallback;
        private FestivalRatingTop _ratingTop;

        public void Init(Action openSeasonsCallback, Action closeSeasonsCallback, FestivalRatingTop ratingTop)
        {
            _openSeasonsCallback = openSeasonsCallback;
            _closeSeasonsCallback = closeSeasonsCallback;
            _ratingTop = ratingTop;

            // The subscription lets the panels redraw when the rating data arrives or changes
            // after Init. It is removed in OnDestroy.
            _ratingTop.Changed += OnCurrentLeadersChanged;
            
            Refresh();
        }

        public void SetLeadersOpened(bool value)
        {
            _openLeadersButton.SetActive(!value);
            _closeLeadersButton.SetActive(value);
        }

        private void OnDestroy()
        {
            _ratingTop.Changed -= OnCurrentLeadersChanged;
        }

        private void OnCurrentLeadersChanged()
        {
            Refresh();
        }

        public void OnOpenLeadersClick()
        {
            _openSeasonsCallback();
        }

        public void OnCloseLeadersClick()
        {
            _closeSeasonsCallback();
        }

        private void Refresh()
        {
            var records = _ratingTop.Records;
            // Null records mean the data is not loaded yet. Only the throbber is shown until a
            // Changed event triggers another Refresh.
            if (records == null)
            {
                _leadersThrobber.SetActive(true);
                _notReadyLeadersBlock.SetActive(false);
                _leadersBlock.SetActive(false);
                return;
            }
            _leadersThrobber.SetActive(false);

            var allLeadersCount = records.Count;
            // Takes at most the first three records. For example, 5 records give indexes 0 to 2, 2
            // records give both, and 0 records give an empty list.
            List<IRatingTopRecord> lastLeaders = records.GetRange(0, allLeadersCount > 3 ? 3 : allLeadersCount);

            if (!lastLeaders.Any())
            {
                _leadersBlock.SetActive(false);
                _notReadyLeadersBlock.SetActive(true);
                return;
            }

            // Old panels are removed before new ones are created, so repeated Changed events do
            // not pile up duplicates.
            _leadersHolder.DestroyChildren();

            _leadersBlock.SetActive(true);
            _notReadyLeadersBlock.SetActive(false);

            foreach (var _ in lastLeaders)
            {
                var record = _ as PlayerRatingTopRecord;
                // A record that is not a PlayerRatingTopRecord ends the refresh. Panels already
                // created in this pass stay in place.
                if (record == null)
                {
                    return;
                }
                var leader = new SeasonLeadersRecord.Leader(record.Player.Character, record.Player.ClanInfo, record.Place, record.Score, record.PositionDiff);
                var instance = UnityEngine.Object.Instantiate(_leaderPanelSmallPrefab, _leadersHolder, false);
                instance.Init(leader);
                // The check runs after the panel is created. A leader with place above 3 is
                // therefore still shown, then an error is logged and the loop stops.
                if (leader.Place > 3)
                {
                    Logger.Error("TourneyDialogLeadersBlock.Refresh too much characters");
                    break;
                }
            }
        }
        
        public void OnInfoButtonClick()
        {
            // The tooltip is opened under the nearest GuiBase parent and anchored at the info
            // button's world position.
            var slotBase =
                Main.Instance.GuiManager.ShowTooltip<SimpleTooltip>(
                    GetComponentInParent<GuiBase>(), _infoButton.position);

            slotBase.Init(Localization.Get("LID.CommanderPathDialog.Top.InfoTooltip.Text"),
                SimpleTooltip.ArrowPointing.Down,
                SimpleTooltip.Background.Gray);
        }
    }
}

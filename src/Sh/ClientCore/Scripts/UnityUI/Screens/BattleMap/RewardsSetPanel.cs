/*
 * Fills two reward containers from a progress manager and lets the player show or hide the common
 * rewards. Init pulls both lists, clears old children, creates one view per reward and then
 * collapses the panel. OnButtonClick switches between the collapsed and expanded states by reading
 * the _expanded flag, which the two show methods keep in step with what is visible.
 */
using System.Collections.Generic;
using Sh.Settings;
using Sh.UI;
using Sh.UnityUI.Dialogs.PveActionProgress;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.ClientCore.Scripts.UnityUI.Screens.BattleMap
{
    public class RewardsSetPanel : MonoBehaviour
    {
        [SerializeField] private Text _uniqueRewardsHint;
        [SerializeField] private RectTransform _uniqueRewardsContainer;
        [SerializeField] private RectTransform _expandButton;
        [SerializeField] private RectTransform _commonRewardsPart;
        [SerializeField] private RectTransform _commonRewardsContainer;
        [SerializeField] private VisualRewardView _rewardPrefab;

        private IList<VisualReward> _unqueRewards;
        private IList<VisualReward> _commonRewards;

        private bool _expanded;

        public void Init(IPveActivityProgressManager manager)
        {
            _unqueRewards = manager.ExtractRewards(true);
            _commonRewards = manager.ExtractRewards(false);

            // Clearing first means a repeated Init replaces the earlier reward views instead of
            // adding to them.
            CleanContainers();

            foreach (var unqueReward in _unqueRewards)
            {
                var view = Instantiate(_rewardPrefab, _uniqueRewardsContainer, false);
                view.Init(unqueReward);
            }

            foreach (var commonReward in _commonRewards)
            {
                var view = Instantiate(_rewardPrefab, _commonRewardsContainer, false);
                view.Init(commonReward);
            }

            // Init always ends collapsed, so calling it again also resets an expanded panel.
            ShowOnlyUnique();
        }

        private void CleanContainers()
        {
            UIUtils.DestroyChildren(_uniqueRewardsContainer);
            UIUtils.DestroyChildren(_commonRewardsContainer);
        }

        private void ShowOnlyUnique()
        {
            _uniqueRewardsHint.gameObject.SetActive(false);
            // A quaternion with z and w both 0.7 is close to a quarter turn around z.
            // ShowAllRewards uses -0.7 to turn the button the other way.
            _expandButton.transform.rotation = new Quaternion(0,0,0.7f,0.7f);
            _commonRewardsPart.gameObject.SetActive(false);

            // This flag must match the visible state, because OnButtonClick reads only the flag to
            // decide which way to switch.
            _expanded = false;
        }
        
        private void ShowAllRewards()
        {
            _uniqueRewardsHint.gameObject.SetActive(true);
            _expandButton.transform.rotation = new Quaternion(0,0,-0.7f,0.7f);
            _commonRewardsPart.gameObject.SetActive(true);

            _expanded = true;
        }

        public void OnButtonClick()
        {
            if (_expanded)
            {
                ShowOnlyUnique();
            }
            else
            {
                ShowAllRewards();
            }
        }
    }
}

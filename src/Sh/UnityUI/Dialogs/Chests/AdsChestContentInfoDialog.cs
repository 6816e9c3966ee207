/*
 * Info dialog for a chest that is earned by watching ads. It lists the chest's definite and
 * probable rewards, shows the per-watch reward and the watch progress, and turns one button into
 * open, watch or cooldown content according to the good's state. Init subscribes to the good's
 * refresh and watch-reward events and to the global time tick, and OnDestroy removes the same
 * three subscriptions. The cached _currentState drives both the button visuals and OnButtonClick.
 * It is re-read on the good's refresh event, or on a tick once a cooldown has run out.
 */
using System.Collections.Generic;
using Scripts.UnityUI.Dialogs;
using Sh.Rewards;
using Sh.ServerInteraction.Commands;
using Sh.Settings;
using Sh.UI;
using Sh.UnityUI.GuiSystem;
using Sh.UnityUI.ProgressBars;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Dialogs.Chests
{
    public class AdsChestContentInfoDialog
        : BaseDialog
            , IPurchaseInfoDialog
            , IDialogWithBottomContent
    {
        [SerializeField]
        private Image _chestIcon;
        [SerializeField]
        private Text _chestName;
        [SerializeField]
        private VerticalLayoutGroup _definitelyLayout;
        [SerializeField]
        private VerticalLayoutGroup _definitelyRewardsLayout;
        [SerializeField]
        private VerticalLayoutGroup _probablyLayout;
        [SerializeField]
        private VerticalLayoutGroup _probablyRewardsLayout;
        [SerializeField]
        protected ScrollRect _scroll;
        [SerializeField]
        private Text _hintLabel;
        [SerializeField]
        private RectTransform _rewardHintLayout;
        [SerializeField]
        private PriceView _rewardPricePrefab;
        [SerializeField]
        private ValueProgressBar _progress;
        [SerializeField]
        private Button _buyButton;

        [SerializeField]
        private RectTransform _openButtonContent;
        [SerializeField]
        private RectTransform _watchButtonContent;
        [SerializeField]
        private RectTransform _cooldownButtonContent;
        [SerializeField]
        private Text _cooldownText;

        private AdsChestGoodEntity _good;
        private AdsChestGoodEntity.AdsChestState _currentState;
        /// <summary>
        /// Maps each per-watch reward resource to its hint view. InitHints fills it, and the flying
        /// reward animations start from these views.
        /// </summary>
        private Dictionary<ResourceType, GameObject> _rewards;

        /// <summary>
        /// InitHints fills the _rewards map that ShowFlyingRewards reads. RefreshContent relies on
        /// _currentState already being set. The same processed pack is laid out twice, once for the
        /// definite side and once for the probable side.
        /// </summary>
        public void Init(AdsChestGoodEntity adsChest)
        {
            _good = adsChest;
            _good.OnRefresh += Refresh;
            _good.OnGetRewardForWatching += ShowFlyingRewards;
            _chestIcon.sprite = _good.Chest.GetIcon();
            _chestName.text = Localization.Get(_good.Chest.Name);
            _currentState = _good.State;
            Main.Instance.TimeUpdater.TimeStepPerformed += OnTimeStepTick;
            var rewardPack = DataHelper.GetReusableRewardPack(_good.Chest.RewardPackId).RewardPack;
            var rewards = ChestContentInfoDialogLogic.ProcessPack(rewardPack, false, ChestContentLogicContext.Default);
            InitRewards(rewards, false);
            InitRewards(rewards, true);
            InitHints();
            RefreshContent();
            // 1 is the top of a vertical ScrollRect, so the list opens scrolled to its first
            // rewards.
            _scroll.verticalNormalizedPosition = 1;
            _buyButton.gameObject.SetActive(!adsChest.LockedForSale());
        }

        /// <summary>
        /// Each resource in the watch reward starts a flight from its hint view. A resource that
        /// has no entry in _rewards throws KeyNotFoundException.
        /// </summary>
        private void ShowFlyingRewards()
        {
            var resources = _good.GetWatchingReward();
            foreach (var pair in resources)
            {
                var rewardGameObject = _rewards[pair.Key];
                CollectedResourcesFlight.Start(rewardGameObject, pair.Key, pair.Value, gameObject);
            }
        }
        
        private void Refresh()
        {
            _currentState = _good.State;
            RefreshContent();
        }

        private void RefreshContent()
        {
            _progress.SetProgress(_good.MaxWatchCount, _good.WatchedCount);
            ChangeState();
            SetCooldownText();
        }

        /// <summary>
        /// Only the exit from cooldown is polled here. Once the cooldown time reaches 0, the good's
        /// state is read again, and the visuals change only if it differs. The timer text is
        /// rewritten on every tick while under cooldown.
        /// </summary>
        private void OnTimeStepTick()
        {
            if (_currentState == AdsChestGoodEntity.AdsChestState.UnderCooldown
                && _good.CooldownLeftTime <= 0)
            {
                var state = _good.State;
                if (state != _currentState)
                {
                    _currentState = state;
                    ChangeState();
                }
            }

            SetCooldownText();
        }

        private void SetCooldownText()
        {
            if (_currentState == AdsChestGoodEntity.AdsChestState.UnderCooldown)
            {
                _cooldownText.text = DateUtils.FormatTimer(_good.CooldownLeftTime);
            }
        }

        /// <summary>
        /// The watch content covers both CanWatch and NotAvailable, so an unavailable chest still
        /// shows the watch button, but desaturated. The buy button is also greyed out while the
        /// good's WaitingForNotification is set.
        /// </summary>
        private void ChangeState()
        {
            _openButtonContent.gameObject.SetActive(_currentState == AdsChestGoodEntity.AdsChestState.CanClaimChest);
            _watchButtonContent.gameObject.SetActive(
                _currentState == AdsChestGoodEntity.AdsChestState.CanWatch
                || _currentState == AdsChestGoodEntity.AdsChestState.NotAvailable
            );
            _cooldownButtonContent.gameObject.SetActive(
                _currentState == AdsChestGoodEntity.AdsChestState.UnderCooldown
            );
            var shouldDesaturate = _currentState == AdsChestGoodEntity.AdsChestState.NotAvailable
                                   || _currentState == AdsChestGoodEntity.AdsChestState.UnderCooldown
                                   || _good.WaitingForNotification;
            Desaturation.SetDesaturated(_buyButton.gameObject, shouldDesaturate);
        }

        private void InitHints()
        {
            _hintLabel.text = Localization.Get("LID.AdsChest.CountHint", _good.MaxWatchCount);
            _rewards = new Dictionary<ResourceType, GameObject>();
            var resources = _good.GetWatchingReward();
            foreach (var pair in resources)
            {
                var priceView = Instantiate(_rewardPricePrefab);
                priceView.Init(pair.Key, pair.Value, false, true, true);
                priceView.transform.SetParent(_rewardHintLayout, false);
                _rewards[pair.Key] = priceView.gameObject;
            }
        }

        /// <summary>
        /// Rewards are sorted by descending sort weight before their views are added, and rewards
        /// with no prefab are skipped. An empty side hides its outer layout rather than only the
        /// rewards layout.
        /// </summary>
        private void InitRewards(RewardsInfoData rewards, bool optional)
        {
            var rewardsForSide = optional ? rewards.probablyRewards : rewards.definitelyRewards;
            var rewardsLayout = optional ? _probablyRewardsLayout : _definitelyRewardsLayout;
            var layout = optional ? _probablyLayout : _definitelyLayout;
            if (rewardsForSide.Count > 0)
            {
                rewardsForSide.Sort((rev1, rev2) => -rev1.GetSortWeight().CompareTo(rev2.GetSortWeight()));
                foreach (var reward in rewardsForSide)
                {
                    var prefab = Main.Instance.SpriteStorages.ChestRewards.GetPrefab(reward.GetRewardType());
                    if (prefab == null)
                    {
                        continue;
                    }

                    var newReward = reward.CreateView(prefab, false);
                    if (newReward != null)
                    {
                        newReward.transform.SetParent(rewardsLayout.transform, false);
                    }
                }
            }
            else
            {
                layout.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// The server video stop and a pending notification are checked before the state, so either
        /// one blocks the action of every state. A state outside the four handled ones throws.
        /// </summary>
        public void OnButtonClick()
        {
            if (!ServerPlannedStopCommand.CanWatchVideo())
            {
                Main.Instance.GuiManager.ShowMessage(ServerPlannedStopCommand.GetStopWatchingVideoDecription());
                return;
            }
            
            if (_good.WaitingForNotification)
            {
                Main.Instance.GuiManager.ShowMessage(Localization.Get("LID.Shop.AdsChest.WaitingServerAnswer"));
                return;
            }

            switch (_currentState)
            {
                case AdsChestGoodEntity.AdsChestState.UnderCooldown:
                    Main.Instance.GuiManager.ShowMessage(Localization.Get("LID.Shop.AdsChest.CooldownNotification"));
                    break;
                // Waiting starts and the visuals are refreshed before the ad is shown. A second
                // click during the ad therefore gets the waiting message instead of starting
                // another video.
                case AdsChestGoodEntity.AdsChestState.CanWatch:
                {
                    _good.StartWaitingForNotification(GameTime.ServerTime);
                    ChangeState();
                    var placementId = _good.GetPlacementId();
                    Ad.AdBrirolorIronSourceVideoManager.Instance.Show(placementId);
                }
                    break;
                // The dialog hides itself right after opening the chest.
                case AdsChestGoodEntity.AdsChestState.CanClaimChest:
                    _good.OpenChest();
                    Hide(false);
                    break;
                case AdsChestGoodEntity.AdsChestState.NotAvailable:
                    Main.Instance.GuiManager.ShowMessage(Localization.Get("LID.Shop.AdsChest.NotAvailable"));
                    break;
                default:
                    throw new System.ArgumentOutOfRangeException();
            }
        }

        private void OnDestroy()
        {
            Main.Instance.TimeUpdater.TimeStepPerformed -= OnTimeStepTick;
            _good.OnRefresh -= Refresh;
            _good.OnGetRewardForWatching -= ShowFlyingRewards;
        }

        #region IPurchaseInfoDialog

        /// <summary>
        /// This dialog exposes no purchase button, so null is returned.
        /// </summary>
        BuyShopGoodEntityButton IPurchaseInfoDialog.GetPurchaseButton()
        {
            return null;
        }

        public void HideOnPurchase()
        {
            Hide(true);
        }

        #endregion IPurchaseInfoDialog

        #region IDialogWithBottomContent

        public void SetCustomContent(Transform content)
        {
        }

        public void RefreshCustomView()
        {
        }

        #endregion
    }
}

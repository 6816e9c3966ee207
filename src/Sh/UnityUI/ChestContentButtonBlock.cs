/*
 * Drives the button area at the bottom of a chest dialog. Depending on the price and the remaining
 * delay, it switches between the buy, open and timer buttons. It also shows or hides a clan
 * rewards block and can host extra content that may resize the area. The buy button is
 * instantiated lazily on first access to BuyButton. Until then, the methods that only toggle it
 * skip that toggle.
 */
using System;
using Sh.Clans.ClanResource;
using Sh.Settings;
using Sh.UnityUI.Dialogs.Chests;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI
{
    [Serializable]
    public class ChestContentButtonBlock
    {
        [SerializeField] private RectTransform _buyButtonHolder;
        [SerializeField] private Button _openButton;
        [SerializeField] private Button _timerButton;
        [SerializeField] private Timer _timer;
        [SerializeField] private ChestContentClanRewardsBlock _clanRewardsInfo;
        [SerializeField] private RectTransform _customContentHolder;
        [SerializeField] private LayoutElement _mainLayoutElement;
        private BuyShopGoodEntityButton _buyButton;

        /// <summary>
        /// Instantiated on first access under the buy holder, with worldPositionStays false so it
        /// takes the holder's local layout. Later accesses return the same instance.
        /// </summary>
        public BuyShopGoodEntityButton BuyButton => _buyButton
                                                    ?? (_buyButton =
                                                        UnityEngine.Object.Instantiate(
                                                            Main.Instance.SpriteStorages.BuyButton
                                                            , _buyButtonHolder, false));

        public void UpdateButtonState(ResourcesCollection price, int delay)
        {
            // A null or empty price means the chest is opened for free rather than bought.
            var canBeBought = price != null && !price.IsEmpty();
            // With no delay left, exactly one of the buy holder and the open button is shown,
            // chosen by the price. With a delay, the buy and open buttons are hidden and the timer
            // button counts down from the delay.
            if (delay <= 0)
            {
                _buyButtonHolder.gameObject.SetActive(canBeBought);
                if (_buyButton != null)
                {
                    _buyButton.gameObject.SetActive(true);
                }

                _openButton.gameObject.SetActive(!canBeBought);
                _timerButton.gameObject.SetActive(false);
            }
            else
            {
                if (_buyButton != null)
                {
                    _buyButton.gameObject.SetActive(false);
                }

                _openButton.gameObject.SetActive(false);
                _timerButton.gameObject.SetActive(true);
                _timer.Init(delay, null);
            }
        }

        public void HideButtons()
        {
            if (_buyButton != null)
            {
                _buyButton.gameObject.SetActive(false);
            }

            _openButton.gameObject.SetActive(false);
            _timerButton.gameObject.SetActive(false);
        }

        public void ShowClanRewardsInfo(ClanResourceRewardChestState chestState, int insufficientResources)
        {
            // A missing serialized block is logged as an error rather than throwing.
            if (_clanRewardsInfo == null)
            {
                Utils.Log.Logger.Error("ChestContentButtonBlock.ShowClanRewardsInfo no clan rewards info");
                return;
            }

            _clanRewardsInfo.Show(chestState, insufficientResources);
        }

        public void HideClanRewardsInfo()
        {
            if (_clanRewardsInfo != null)
            {
                _clanRewardsInfo.Hide();
            }
        }

        /// <summary>
        /// Does nothing when no holder is assigned. With adjustHeightForContent, the content's
        /// sizeDelta.y becomes both the preferred and the minimum height of the main layout
        /// element: content 120 units tall fixes the block at 120. The content is then reparented
        /// with worldPositionStays false so it keeps its local layout.
        /// </summary>
        public void SetCustomContent(Transform content, bool adjustHeightForContent)
        {
            if (_customContentHolder == null)
            {
                return;
            }

            if (adjustHeightForContent)
            {
                if (_mainLayoutElement != null)
                {
                    var contentRect = content.GetComponent<RectTransform>();
                    var height = contentRect.sizeDelta.y;
                    _mainLayoutElement.preferredHeight = height;
                    _mainLayoutElement.minHeight = height;
                }
                else
                {
                    Utils.Log.Logger.Error("ChestContentButtonBlock.SetCustomContent no main layout to adjust height");
                }
            }

            _customContentHolder.gameObject.SetActive(true);
            content.SetParent(_customContentHolder, false);
        }
    }
}

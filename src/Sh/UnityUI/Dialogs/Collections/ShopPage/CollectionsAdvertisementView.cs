/*
 * Shows the collections shop advertisement tile: a fixed icon, the min–max card range of the ad's
 * rewards, and a watch button that switches between an active state and a cooldown countdown. Init
 * stores the manager, subscribes RefreshWatchButton to the ad's OnChanged and to the global time
 * step, starts the icon load and draws once. OnDestroy removes both subscriptions. The per-tick
 * refresh is what keeps the cooldown text counting down.
 */
using System.Linq;
using Sh.Collections;
using Sh.UI;
using Sh.Rewards.Helpers;
using Sh.ResourceLoading.Icons;
using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI.Dialogs.Collections.ShopPage
{
    public class CollectionsAdvertisementView : UnityEngine.MonoBehaviour
    {
        [UnityEngine.SerializeField] private UnityEngine.UI.Image _icon;
        [UnityEngine.SerializeField] private UnityEngine.GameObject _throbber;
        [UnityEngine.SerializeField] private UnityEngine.UI.Text _cardsCountText;
        [UnityEngine.SerializeField] private UnityEngine.GameObject _watchButton;
        [UnityEngine.SerializeField] private UnityEngine.GameObject _watchButtonActiveGameObject;
        [UnityEngine.SerializeField] private UnityEngine.GameObject _watchButtonCooldownGameObject;
        [UnityEngine.SerializeField] private UnityEngine.UI.Text _watchButtonCooldownTimer;

        private ICollectionSetManager _manager;
        
        public void Init(ICollectionSetManager manager)
        {
            _manager = manager;
            
            // Refreshing on every time step updates the cooldown text while the button waits.
            Main.Instance.TimeUpdater.TimeStepPerformed += OnTimeStepPerformed;
            _manager.GetAd().OnChanged += RefreshWatchButton;
            
            // The icon stays hidden behind the throbber until the load callback sizes it to its
            // native size and enables it.
            _icon.enabled = false;
            _throbber.SetActive(true);
            RawIconLoader.Load(_icon, "collectionAdvertisementIcon", () =>
            {
                _throbber.SetActive(false);
                _icon.SetNativeSize();
                _icon.enabled = true;
            });

            _cardsCountText.text = GetCardsCountString();
            RefreshWatchButton();
        }

        private void RefreshWatchButton()
        {
            var adController = _manager.GetAd();
            // The button is desaturated when ads are off, when the ad cannot be shown yet, or when
            // it is locked.
            bool visuallyDisabled = !adController.AdsEnabled || !adController.CanShow || adController.IsLocked;
            Desaturation.SetEnabled(_watchButton, visuallyDisabled);
            
            // The cooldown face appears only when ads are enabled but cannot be shown. A locked or
            // ads-disabled state keeps the active face, only desaturated.
            if (adController.AdsEnabled && !adController.CanShow)
            {
                int timeToNextWatch = adController.TimeToCanWatch;
                _watchButtonCooldownTimer.text = DateUtils.FormatSeconds(timeToNextWatch);
                _watchButtonActiveGameObject.SetActive(false);
                _watchButtonCooldownGameObject.SetActive(true);
            }
            else
            {
                _watchButtonActiveGameObject.SetActive(true);
                _watchButtonCooldownGameObject.SetActive(false);
            }
        }

        public void OnWatchClick()
        {
            _manager.GetAd().TryStartWatchWithMessages();
            // Redraws right away instead of waiting for OnChanged or the next time step.
            RefreshWatchButton();
        }

        public void OnInfoClick(UnityEngine.GameObject target)
        {
            var slotBase =
                Main.Instance.GuiManager.ShowTooltipWithOverridenBehaviour<SimpleTooltip>(
                    GetComponentInParent<GuiBase>(), target.transform.position,
                    BaseTooltip.HideBehavior.Dialog);

            slotBase.Init(Localization.Get("LID.CollectionsDialog.Shop.CardsPack.Tooltip", GetCardsCountString()),
                SimpleTooltip.ArrowPointing.Up,
                SimpleTooltip.Background.Gray);
        }

        private string GetCardsCountString()
        {
            return CardsPackRewardHelper.GetMinAndMaxCardsStringFromPacks(_manager.GetAd().GetAllRewards());
        }

        protected void OnDestroy()
        {
            Main.Instance.TimeUpdater.TimeStepPerformed -= OnTimeStepPerformed;
            // _manager is null if Init never ran, and then there is no ad subscription to remove.
            if (_manager != null)
            {
                _manager.GetAd().OnChanged -= RefreshWatchButton;
            }
        }
        
        private void OnTimeStepPerformed()
        {
            RefreshWatchButton();
        }

        public void OnIconClick()
        {
            var cardsRange = CardsPackRewardHelper.GetMinAndMaxCardsCountFromPacks(_manager.GetAd().GetAllRewards());
            CardsPackRewardHelper.ShowInfoDialog(cardsRange.Min, cardsRange.Max);
        }
    }
}

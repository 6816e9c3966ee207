/*
 * Shows a cards-pack shop good: its icon, the min–max card range of its rewards and its price.
 * Buying goes through a confirmation dialog. Init stores the good and manager, loads the icon and
 * draws the price. While in the player's normal location it also subscribes to resource changes,
 * so the price view redraws whenever any resource changes. OnBuyClick opens a BuyForResourceDialog
 * whose confirm action calls TryPurchase on the good. OnDestroy hides any open confirmation and
 * removes the resource subscription under the same location check.
 */
using System.Linq;
using Sh.ClientCore.Scripts.Shop.ShopGoods;
using Sh.Collections;
using Sh.ResourceLoading.Icons;
using Sh.Rewards.Helpers;
using Sh.Settings;
using Sh.Tourney;
using Sh.UI;
using Sh.UI.Windows;
using Sh.UnityUI.GuiSystem;
using Sh.Utils.Log;

namespace Sh.UnityUI.Dialogs.Collections.ShopPage
{
    public class CollectionsShopGoodCardsPack : AbstractCollectionsShopGood
    {
        [UnityEngine.SerializeField] private UnityEngine.UI.Image _icon;
        [UnityEngine.SerializeField] private UnityEngine.GameObject _throbber;
        [UnityEngine.SerializeField] private UnityEngine.UI.Text _cardsCountText;
        [UnityEngine.SerializeField] private PriceView _priceView;
        
        private RewardListGoodEntity _shopGood;
        private BuyForResourceDialog _purchaseConfirmDialog;
        private ICollectionSetManager _manager;

        /// <summary>
        /// Init is the override called by CollectionDialogPageShop right after the prefab is
        /// instantiated.
        /// </summary>
        public override void Init(RewardListGoodEntity shopGood, ICollectionSetManager manager)
        {
            _manager = manager;
            _shopGood = shopGood;
            
            _icon.enabled = false;
            _throbber.SetActive(true);
            RawIconLoader.Load(_icon, _shopGood.GetIcon(), () =>
            {
                _throbber.SetActive(false);
                _icon.SetNativeSize();
                _icon.enabled = true;
            });

            _cardsCountText.text = GetCardsCountString();
            // The resource subscription exists only in the normal location. OnDestroy checks the
            // same condition before unsubscribing.
            if (Game.IsOurNormalLocation())
            {
                Game.Instance.Location.OurResources.OnResourceChanged += OnResourcesChanged;
            }
            RefreshPriceView();
        }

        private void OnResourcesChanged(ResourceType resource)
        {
            RefreshPriceView();
        }

        private void RefreshPriceView()
        {
            var price = GetPrice();
            // The price view is rebuilt whole from the current price on each call, including every
            // resource change.
            _priceView.Init(price.Key, price.Value);
        }

        private System.Collections.Generic.KeyValuePair<ResourceType, int> GetPrice()
        {
            // Only the first price entry is shown. An empty price logs an error and falls back to
            // DIAMOND with amount 0, so the view still renders.
            if (_shopGood.GetPrice().Count > 0)
            {
                return _shopGood.GetPrice().FirstOrDefault();
            }
            Logger.Error("CollectionsShopGoodCardsPack.GetPrice wrong price");
            return new System.Collections.Generic.KeyValuePair<ResourceType, int>(ResourceType.DIAMOND, 0);
        }

        public void OnBuyClick()
        {
            // Any confirmation already opened from this view is hidden first, so at most one stays
            // open per view.
            if (_purchaseConfirmDialog != null)
            {
                _purchaseConfirmDialog.Hide(true);
            }
            _purchaseConfirmDialog = Main.Instance.GuiManager.ShowDialog<BuyForResourceDialog>();
            var price = GetPrice();
            _purchaseConfirmDialog.InitBuyForResource(
                Localization.Get("LID.CollectionsDialog.Shop.CardsConfirm.Title"),
                _manager.GetTime().IsDropFinished()
                    ? Localization.Get("LID.CollectionsDialog.Shop.CardsConfirm.FinishedDescription")
                    : Localization.Get("LID.CollectionsDialog.Shop.CardsConfirm.Description"),
                price.Key,
                price.Value,
                OnConfirmPurchase,
                () =>
                {
                },
                () => true
            );
        }
        
        public void OnIconClick()
        {
            var cardsRange = CardsPackRewardHelper.GetMinAndMaxCardsCountFromPacks(_shopGood.Rewards);
            CardsPackRewardHelper.ShowInfoDialog(cardsRange.Min, cardsRange.Max);
        }

        private void OnConfirmPurchase()
        {
            _shopGood.TryPurchase();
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
            return CardsPackRewardHelper.GetMinAndMaxCardsStringFromPacks(_shopGood.Rewards);
        }
        
        protected void OnDestroy()
        {
            // Hiding the confirmation here keeps it from staying on screen, able to trigger a
            // purchase, after this view is gone.
            if (_purchaseConfirmDialog != null)
            {
                _purchaseConfirmDialog.Hide(true);
            }
            if (Game.IsOurNormalLocation())
            {
                Game.Instance.Location.OurResources.OnResourceChanged -= OnResourcesChanged;
            }
        }
    }
}

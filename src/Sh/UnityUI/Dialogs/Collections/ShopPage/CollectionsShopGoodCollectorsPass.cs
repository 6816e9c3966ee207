/*
 * Shows a collector's pass shop good as an aspect-preserving icon behind a throbber. OnViewClick
 * calls TryPurchase directly, with no confirmation step. The manager argument of Init is not
 * stored.
 */
using Sh.ClientCore.Scripts.Shop.ShopGoods;
using Sh.Collections;
using Sh.ResourceLoading.Icons;

namespace Sh.UnityUI.Dialogs.Collections.ShopPage
{
    public class CollectionsShopGoodCollectorsPass : AbstractCollectionsShopGood
    {
        [UnityEngine.SerializeField] private UnityEngine.UI.Image _icon;
        [UnityEngine.SerializeField] private UnityEngine.GameObject _throbber;

        private RewardListGoodEntity _good;
        
        public override void Init(RewardListGoodEntity castedShopGood, ICollectionSetManager manager)
        {
            _good = castedShopGood;
            
            _icon.enabled = false;
            _throbber.SetActive(true);
            RawIconLoader.Load(_icon, _good.GetIcon(), () =>
            {
                _throbber.SetActive(false);
                _icon.enabled = true;
                // Unlike the cards-pack view, the icon keeps the image's aspect ratio instead of
                // being set to its native size.
                _icon.preserveAspect = true;
            });
        }

        public void OnViewClick()
        {
            _good.TryPurchase();
        }
    }
}

/*
 * Builds the collections shop page: it clears the item list and then lays out exactly three
 * visible shop goods from the manager's shop, with an advertisement view placed after the first
 * good. FullRefresh drives the pass. TryAddShopGood filters each good and instantiates the prefab
 * matched to its view type, reporting whether a view was added. TryAddAdvertisementView adds the
 * ad view only when the manager has an ad. Count mismatches are logged but still render whatever
 * was added.
 */
using System.Linq;
using Sh.ClientCore.Scripts.Shop.ShopGoods;
using Sh.Settings;
using Sh.UI;
using Sh.Utils.Log;

namespace Sh.UnityUI.Dialogs.Collections.ShopPage
{
    public class CollectionDialogPageShop : CollectionDialogPageBase
    {
        /// <summary>
        /// Maps a view type to the prefab used to show goods of that type. It is filled in the
        /// inspector through _shopGoodPrefabs.
        /// </summary>
        [System.Serializable]
        public struct ShopGoodViewTypeToGoodPrefab
        {
            public RewardListGoodView.Types.ViewType ViewType;
            public AbstractCollectionsShopGood ShopGoodPrefab;
        }
        
        [UnityEngine.SerializeField] private UnityEngine.RectTransform _shopItemsParent;
        [UnityEngine.SerializeField] private ShopGoodViewTypeToGoodPrefab[] _shopGoodPrefabs;
        [UnityEngine.SerializeField] private CollectionsAdvertisementView _advertisementPrefab;

        private const int RequiredGoodsCount = 3;
        /// <summary>
        /// Zero-based position in the list of added goods at which the advertisement is inserted.
        /// </summary>
        private const int IndexToInsertAd = 1;
        
        protected override void OnInit()
        {
            FullRefresh();
        }

        private void FullRefresh()
        {
            _shopItemsParent.DestroyChildren();
            var festivalShop = Manager.GetShop();
            var goods = festivalShop.GetShopGoods();
            // This checks the raw goods count before any filtering. Invisible or rejected goods
            // are caught by the second check after the loop.
            if (goods.Count != RequiredGoodsCount)
            {
                Logger.Error("CollectionDialogPageShop.FullRefresh wrong goods count");
            }

            int addedGoodsCount = 0;
            bool isAdAdded = false;
            for (int i = 0; i < goods.Count; i++)
            {
                // The ad check runs at the top of an iteration, once exactly one good has been
                // added. For goods A, B and C that are all valid, the order is A, ad, B, C. If A
                // is filtered out, the ad waits until some good has been added. If the only good
                // added comes last, no ad is inserted.
                if (addedGoodsCount == IndexToInsertAd && !isAdAdded)
                {
                    isAdAdded = true;
                    TryAddAdvertisementView();
                }

                // Extra goods beyond three are ignored once three views exist.
                if (addedGoodsCount >= RequiredGoodsCount)
                {
                    break;
                }

                var good = goods[i];
                if (TryAddShopGood(good))
                {
                    addedGoodsCount++;
                }
            }

            if (addedGoodsCount != RequiredGoodsCount)
            {
                Logger.Error("CollectionDialogPageShop.FullRefresh wrong goods count");
            }
        }

        private bool TryAddShopGood(IShopGoodEntity good)
        {
            if (!good.IsVisibleGood())
            {
                return false;
            }
            
            var castedShopGood = good as RewardListGoodEntity;
            if (castedShopGood == null)
            {
                Logger.Error("CollectionDialogPageShop.FullRefresh unsupported shopgood type");
                return false;
            }

            var data = castedShopGood.GetViewData();
            if (data == null)
            {
                Logger.Error("CollectionDialogPageShop.FullRefresh no view data");
                return false;
            }

            // A CARDS_PACK good that carries a real-money purchase is rejected rather than shown
            // with the cards-pack prefab.
            if (data.ViewType == RewardListGoodView.Types.ViewType.CARDS_PACK && castedShopGood.GetRealPurchase() != null)
            {
                Logger.Error("CollectionDialogPageShop.FullRefresh CARDS_PACK with real purchase not supported");
                return false;
            }
            
            // FirstOrDefault over a struct array yields a default struct with a null prefab when
            // no entry matches. The null check below relies on that.
            var viewTypeToGoodPrefab =
                _shopGoodPrefabs.FirstOrDefault(goodPrefab => goodPrefab.ViewType == data.ViewType);
            if (viewTypeToGoodPrefab.ShopGoodPrefab == null)
            {
                Logger.Error("CollectionDialogPageShop.FullRefresh unsupported shopGood view type");
                return false;
            }
            
            var shopGoodInstance =
                UnityEngine.Object.Instantiate(viewTypeToGoodPrefab.ShopGoodPrefab, _shopItemsParent);
            shopGoodInstance.Init(castedShopGood, Manager);
            return true;
        }

        private void TryAddAdvertisementView()
        {
            if (Manager.GetAd() == null)
            {
                Logger.Error("CollectionDialogPageShop.AddAdvertisementView no ad");
                return;
            }
            var instance = UnityEngine.Object.Instantiate(_advertisementPrefab, _shopItemsParent);
            instance.Init(Manager);
        }
    }
}

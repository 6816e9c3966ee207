/*
 * Builds a festival shop from configuration once, in the constructor, and then shows one
 * configured group at a time, as chosen by server state passed to SetState. InitShopGoods creates
 * entities for the festival goods, and for each group builds category wrappers from rotated,
 * random, simple and exclusive goods. It sets aside the category that the group's chest banner
 * names as banner data and keeps a per-group list of exclusive goods. Until SetState sets the
 * current key, GetShopGoods returns an empty list, GetBanner and GetShopWrapper return null, and
 * IsExpired reports the shop as expired. A real-money purchase first reserves the good with the
 * server and keeps it in two fields until the reply or error arrives; only then does billing
 * start. FestivalShopAndGroupKey compares by shop id and group id, so a key built in SetState
 * finds the entries that InitShopGoods stored.
 */
namespace Sh
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using ClientCore.Scripts.Data;
    using ClientCore.Scripts.ServerInteraction.Commands;
    using ClientCore.Scripts.Shop.ShopGoods;
    using JetBrains.Annotations;
    using ServerInteraction;
    using Settings;
    using UnityUI;
    using UnityUI.GuiSystem;
    using UnityUI.Offer;
    using UnityUI.Screens.MainScreen;
    using Utils.Log;

    public class FestivalShop : BaseShop, IFestivalShop
    {
        /// <summary>
        /// Every festival good entity, sorted once built; all id lookups in InitShopGoods resolve
        /// against this list.
        /// </summary>
        private readonly List<IShopGoodEntity> _allGoods;
        /// <summary>
        /// Collects the rotated goods of every category of every group, in configuration order, and
        /// is handed to RotatedGoods at the end of InitShopGoods.
        /// </summary>
        private readonly List<IShopGoodEntity> _allRotatedGoods;

        /// <summary>
        /// Exclusive goods per group, sorted after the group is built; SetState passes the current
        /// group's list on, and CheckRestrictions uses it to bypass restrictions.
        /// </summary>
        private readonly Dictionary<FestivalShopAndGroupKey, List<IShopGoodEntity>> _allExclusiveGoods;
        /// <summary>
        /// Has an entry only for groups whose chest banner view names one of their categories.
        /// </summary>
        private readonly Dictionary<FestivalShopAndGroupKey, BannerData> _allBanners;
        /// <summary>
        /// Category wrappers per group, without the category that went into a banner.
        /// </summary>
        private readonly Dictionary<FestivalShopAndGroupKey, Shop.AdditionalShopWrapper> _allGroups;

        /// <summary>
        /// Null until SetState runs; every key-based query checks it first.
        /// </summary>
        private FestivalShopAndGroupKey _currentKey;
        private FestivalShopVisual _currentVisualSettings;
        private Settings.FestivalShop _currentShopSettings;
        private bool _lockedForSale;
        /// <summary>
        /// While this is non-null, ProcessRealPurchaseGood refuses to start another real-money
        /// purchase.
        /// </summary>
        private IShopGoodEntity _reservedShopGood;
        private RealPurchase _reservedRealPurchase;

        private int _endTime;

        /// <summary>
        /// Created on first request and then reused.
        /// </summary>
        private IPurchaseStrategy _simpleStrategy;

        public FestivalShop(int id)
        {
            // Id must be set before InitShopGoods, which looks up the shop settings by it.
            Id = id;
            OnChanged = new LockableVoidEvent();

            _allGoods = new List<IShopGoodEntity>();
            _allBanners = new Dictionary<FestivalShopAndGroupKey, BannerData>();
            _allGroups = new Dictionary<FestivalShopAndGroupKey, Shop.AdditionalShopWrapper>();
            _allExclusiveGoods = new Dictionary<FestivalShopAndGroupKey, List<IShopGoodEntity>>();
            _allRotatedGoods = new List<IShopGoodEntity>();

            // Runs last, because it fills the collections created above.
            InitShopGoods();
        }

        public LockableVoidEvent OnChanged { get; private set; }

        public bool IsWaitForUpdate { get; private set; }

        public Festivals.CurrencyShopSettings CurrencyShopSettings { get; set; }

        [CanBeNull]
        public Shop.AdditionalShopWrapper GetShopWrapper()
        {
            return _currentKey != null && _allGroups.ContainsKey(_currentKey) ? _allGroups[_currentKey] : null;
        }

        private void InitShopGoods()
        {
            // The settings are dereferenced on the next line, so a missing shop id fails here with
            // a NullReferenceException.
            _currentShopSettings = DataHelper.DataHelperFestivalShops.GetShopById(Id);
            _currentVisualSettings = _currentShopSettings.VisualSettings;

            foreach (var shopGood in DataHelper.DataHelperFestivalShops.GetGoods())
            {
                // One entity per good returned by GetGoods, with this shop passed to the factory.
                var shopGoodEntity = ShopGoodEntitiesFactory.CreateShopGoodEntity(shopGood, this);
                _allGoods.Add(shopGoodEntity);
            }
            ShopGoodsHelper.SortGoods(_allGoods);

            foreach (var group in _currentShopSettings.GroupsList)
            {
                var key = new FestivalShopAndGroupKey(Id, group.Id);

                var additionalShopWrappers = new List<Shop.AdditionalShopCategoryWrapper>();

                var chestBannerView = group.ChestBannerView;
                var allExclusiveShopGoods = new List<IShopGoodEntity>();
                // The list goes into the dictionary at once and is filled by reference while the
                // categories are walked.
                _allExclusiveGoods[key] = allExclusiveShopGoods;

                foreach (var category in group.CategoriesList)
                {
                    var allShopGoods = new List<IShopGoodEntity>();
                    var exclusiveShopGoods = new List<IShopGoodEntity> ();
                    // Capacity is the slot count only; a slot can hold several ids, so the list
                    // can grow past it.
                    var rotatedShopGoods = new List<IShopGoodEntity>
                    {
                        Capacity = category.RotatedGoodsList.Count
                    };
                    
                    foreach (var slot in category.RotatedGoodsList)
                    {
                        // Each id of a slot is resolved to its entity, and the result goes both
                        // into the category and into the shop-wide rotated list.
                        var item = slot.GoodIdsList.Select(x => _allGoods.SelectById(x)).ToList();
                        rotatedShopGoods.AddRange(item);
                        _allRotatedGoods.AddRange(item);
                    }
                    
                    allShopGoods.AddRange(rotatedShopGoods);
                    
                    // Takes every weighted candidate of every random slot, so the category lists
                    // the whole pool, not one drawn good per slot.
                    var randomShopGoods = category.RandomGoodsList
                        .SelectMany(slot => slot.GoodsList.Select(weightedGood => _allGoods.SelectById(weightedGood.Good.GoodId)))
                        .ToList();
                    
                    allShopGoods.AddRange(randomShopGoods);
                    
                    var simpleShopGoods = category.SimpleGoodsList.Select(slot => _allGoods.SelectById(slot.GoodId)).ToList();
                    
                    allShopGoods.AddRange(simpleShopGoods);
                    // Exclusive goods go both into the category and into the group-wide exclusive
                    // list.
                    exclusiveShopGoods.AddRange(category.ExclusiveGoodsList.Select(id => _allGoods.SelectById(id)));
                    allShopGoods.AddRange(exclusiveShopGoods);
                    allExclusiveShopGoods.AddRange(exclusiveShopGoods);
                    
                    // Goods are appended in the order rotated, random, simple, exclusive, and
                    // Distinct keeps only the first occurrence; a good that is both simple and
                    // exclusive stays at its simple position.
                    var categoryWrapper = new Shop.AdditionalShopCategoryWrapper(category.CategoryName, allShopGoods.Distinct());

                    // Categories are matched by name; if two categories share the banner's name,
                    // the later one overwrites the banner.
                    if (chestBannerView != null && chestBannerView.CategoryName == category.CategoryName)
                    {
                        _allBanners[key] = new BannerData(categoryWrapper, chestBannerView);
                    }
                    else
                    {
                        additionalShopWrappers.Add(categoryWrapper);
                    }
                }
                
                // Sorting waits until every category of the group has added its exclusive goods.
                ShopGoodsHelper.SortGoods(allExclusiveShopGoods);
                _allGroups[key] = new Shop.AdditionalShopWrapper(additionalShopWrappers);
            }
            
            // Runs once, after all groups are built, so both helpers receive the full combined
            // lists.
            RotatedGoods.SetAllRotatedGoods(_allRotatedGoods);
            FestivalGoods.SetAllGoods(_allGoods);
        }

        public override List<IShopGoodEntity> GetShopGoods()
        {
            // A new empty list is returned on each call when no group is current.
            return _currentKey != null && _allGroups.ContainsKey(_currentKey) ? _allGroups[_currentKey].GetAllShopGoods() : new List<IShopGoodEntity>();
        }

        [CanBeNull]
        public IBannerData GetBanner()
        {
            return _currentKey != null && _allBanners.ContainsKey(_currentKey) ? _allBanners[_currentKey] : null;
        }

        public int GetEndTime()
        {
            return _endTime;
        }

        public override IPurchaseStrategy CreateSimpleStrategy()
        {
            return _simpleStrategy ?? (_simpleStrategy = new FestivalPurchaseStrategy(this));
        }

        public override IPurchaseStrategy CreatePremiumStrategy()
        {
            return PremiumPurchaseStrategy.Instance;
        }

        public override IPurchaseStrategy CreateAutoClickerStrategy()
        {
            // Auto-clicker purchases share the cached simple strategy instance.
            return CreateSimpleStrategy();
        }

        public int Id { get; private set; }

        public void SetState(FestivalShopContentState state, int endTime)
        {
            // A state for another shop is logged and ignored; no field changes and OnChanged is
            // not called.
            if (state.ShopId != Id)
            {
                Logger.Error("Wrong shopId, skip FestivalShopContentState");
                return;
            }
            
            // The updates run while OnChanged is locked; the unlock sits in finally so an
            // exception cannot leave it locked, and Call runs only when every update succeeded.
            OnChanged.Lock();
            try
            {
                _currentKey = new FestivalShopAndGroupKey(state.ShopId, state.GroupId);
                _endTime = endTime;
                _lockedForSale = !state.IsSaleAvailable;

                // Counted goods come from the state; the second argument is always an empty list
                // here.
                LimitedGoods.Init(state.CountedGoodsList, new List<ShopGoodCountEntry>());

                // The indexer throws KeyNotFoundException if the state's group id is not a
                // configured group, and by then _currentKey, _endTime and _lockedForSale have
                // already changed.
                FestivalGoods.SetCurrentGoods(state, _allExclusiveGoods[_currentKey]);
            }
            finally
            {
                OnChanged.Unlock();
            }
            OnChanged.Call();
        }

        public FestivalShopVisual.Types.Type VisualSettingsType => _currentVisualSettings.Type;
        
        public FestivalShopVisual VisualSettings => _currentVisualSettings;

        public override void ProcessRealPurchaseGood(IShopGoodEntity shopGood, RealPurchase realPurchase)
        {
            // The guards run in order: prices not loaded shows a message and sends a metric; a
            // pending reservation or a running diamond purchase shows the in-progress message; an
            // empty SKU is only logged. None of them reserves anything.
            if (ShopManager.DiamondPrices.Empty)
            {
                Main.Instance.GuiManager.ShowMessage(Localization.Get("LID.CantBuy.PricesLoading"));
                Statistics.SendMetric(Statistics.Metric.Billing, 40);
                return;
            }

            if (_reservedShopGood != null || ShopManager.DiamondPurchaseInProgress)
            {
                MRGSWrapper.DisplayTransactionInProgressMessage();
                return;
            }

            var shopGoodId = shopGood.GetId().AsInt();
            var sku = ShopManager.DiamondPrices.GetSku(realPurchase);

            if (string.IsNullOrEmpty(sku))
            {
                Logger.LogFormat("FestivalShop.ProcessRealPurchaseGood: wrong sku(shopGood={0})", shopGoodId);
                return;
            }

            // Both fields are set before the request goes out so that the response handler can
            // read them.
            _reservedShopGood = shopGood;
            _reservedRealPurchase = realPurchase;
            FestivalsCommands.SendReserveRealPurchaseGood(shopGoodId, sku,
                HandleAnyResponseAfterReserveRealPurchase,
                HandleErrorAfterReserveRealPurchase);
        }

        private void ClearReservedShopGood()
        {
            _reservedShopGood = null;
            _reservedRealPurchase = null;
        }

        /// <summary>
        /// Handles every server reply to the reservation; whatever branch runs, the reservation is
        /// cleared at the end so a new purchase can start.
        /// </summary>
        private void HandleAnyResponseAfterReserveRealPurchase(BaseResponse response)
        {
            if (_reservedRealPurchase == null)
            {
                Logger.Error("FestivalShop.HandleAnyResponseAfterReserveRealPurchase: reservedRealPurchase is null");
            }
            else if (response.Type == BaseResponse.Types.Type.STATUS)
            {
                // LIKE_OFFER shops buy through a clan-gift wrapper that calls
                // OnFestivalGoodPurchaseCompleted when done; all other visual types use the plain
                // shop-good wrapper.
                if(_currentVisualSettings.Type == FestivalShopVisual.Types.Type.LIKE_OFFER)
                {
                    MRGSWrapper.Buy(new BuyableClanGiftWrapper(_reservedShopGood, _reservedRealPurchase, OnFestivalGoodPurchaseCompleted));
                }
                else
                {
                    MRGSWrapper.Buy(new BuyableShopGoodWrapper(_reservedShopGood, _reservedRealPurchase));
                }
            }
            else if (response.Type == BaseResponse.Types.Type.ERROR)
            {
                Logger.Error("FestivalShop.HandleAnyResponseAfterReserveRealPurchase: error response");
                Main.Instance.GuiManager.ShowMessage(Localization.Get("LID.Merchant.Purchase.Forbidden.By.Server"));
            }
            else
            {
                // Any response type other than STATUS or ERROR is reported as a critical error.
                ErrorHandler.CriticalError(ErrorType.FestivalShopPurchaseError, 
                    "FestivalShop.HandleAnyResponseAfterReserveRealPurchase: Wrong server response " + response.Type);
            }

            ClearReservedShopGood();
        }

        /// <summary>
        /// Transport-level failure: the reservation is cleared after logging, so the shop does not
        /// stay blocked.
        /// </summary>
        private void HandleErrorAfterReserveRealPurchase(string error)
        {
            Logger.ErrorFormat("FestivalShop.HandleErrorAfterReserveRealPurchase: {0}", error);
            ClearReservedShopGood();
        }

        public void OnFestivalGoodPurchaseCompleted(IShopGoodEntity shopGood)
        {
            // Only LIKE_OFFER reacts; the other two known types do nothing, and any other value
            // throws ArgumentOutOfRangeException.
            switch (_currentVisualSettings.Type)
            {
                case FestivalShopVisual.Types.Type.LIKE_OFFER:
                    CloseDialogAndShowRewards(shopGood);
                    break;
                case FestivalShopVisual.Types.Type.COMMANDER_PATH:
                    break;
                case FestivalShopVisual.Types.Type.MERCHANT:
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        private void CloseDialogAndShowRewards(IShopGoodEntity shopGood)
        {
            Logger.Warning("FestivalShop.CloseDialogAndShowReward: begin!");
            
            // Only reward-list goods have rewards to show; any other type returns after a warning.
            if (!(shopGood is RewardListGoodEntity rewardListGood))
            {
                Logger.Warning("FestivalShop.CloseDialogAndShowReward: rewardListGood is null!");
                return;
            }

            if (Main.Instance.GuiManager.HasDialog<OfferDialog>())
            {
                Logger.Warning("FestivalShop.CloseDialogAndShowReward: startClosingDialogs");
                // This closes all active dialogs, not just the offer dialog.
                Main.Instance.GuiManager.CloseActiveDialogs();
            }
            else
            {
                Logger.Warning("FestivalShop.CloseDialogAndShowReward: GuiManager has no offersDialog!");
            }
            
            // Reward effects play only in the player's own normal location; elsewhere only the
            // dialogs are closed.
            if (Game.IsOurNormalLocation())
            {
                var buttonStruct = Game.Instance.GetMainScreen().GetContextButton(ButtonType.Offers);
                // The Offers context button may be missing, and then the effects get a null target
                // object.
                var buttonGameObject = buttonStruct?.button.gameObject;
                var mainScreenGo = Game.Instance.GetMainScreen() == null ? null : Game.Instance.GetMainScreen().gameObject;
                if (mainScreenGo != null)
                {
                    // The main screen object is swapped for the object of the canvas that holds
                    // it, or null if there is none.
                    mainScreenGo = mainScreenGo.GetComponentInParent<UnityEngine.Canvas>() == null ? null : mainScreenGo.GetComponentInParent<UnityEngine.Canvas>().gameObject;
                }
                RewardsManager.PlayEffectsOnGui(mainScreenGo, rewardListGood.Rewards, buttonGameObject);
            }
        }

        public override bool IsExpired()
        {
            // Before SetState, _endTime is 0, so the shop counts as expired whenever server time
            // is non-negative; with end time 1000 and server time 1000 it is already expired.
            return _endTime <= GameTime.ServerTime;
        }

        public override bool LockedForSale()
        {
            return _lockedForSale;
        }

        public override bool CheckRestrictions(IShopGoodEntity shopGood, Restrictions.RestrictionsCollection shopGoodRestrictions)
        {
            // Exclusive goods of the current group skip the base restriction check entirely.
            if (_currentKey != null && shopGood != null && _allExclusiveGoods.ContainsKey(_currentKey) && _allExclusiveGoods[_currentKey].HasShopGood(shopGood))
            {
                return true;
            }

            return base.CheckRestrictions(shopGood, shopGoodRestrictions);
        }
    }

    /// <summary>
    /// Dictionary key pairing a shop id with a group id; two keys with the same ids are equal.
    /// </summary>
    public class FestivalShopAndGroupKey
    {
        private readonly int _shopId;
        private readonly int _groupId;

        public FestivalShopAndGroupKey(int shopId, int groupId)
        {
            _shopId = shopId;
            _groupId = groupId;
        }

        public int ShopId { get { return _shopId; } }

        public int GroupId { get { return _groupId; } }

        public override bool Equals(object other)
        {
            // Anything that is not a FestivalShopAndGroupKey, including null, is unequal.
            return other is FestivalShopAndGroupKey && Equals((FestivalShopAndGroupKey)other);
        }

        protected bool Equals(FestivalShopAndGroupKey other)
        {
            return _shopId == other._shopId && _groupId == other._groupId;
        }

        public override int GetHashCode()
        {
            // Shop 3, group 7 gives 30007; pairs such as (1, 0) and (0, 10000) share a hash, and
            // Equals then tells them apart.
            return _shopId * 10000 + _groupId;
        }
    }
}

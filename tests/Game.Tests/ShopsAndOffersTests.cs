using System;
using System.Linq;
using MRGS;
using ServerStandIn;
using Sh;
using Sh.Location;
using Sh.Offers;
using Sh.ServerInteraction;
using Sh.UnityUI;
using Sh.UnityUI.Portal;
using UnityEngine.UI;
using Sh.Settings;
using UnityEngine;
using Sh.UnityUI.Dialogs.Premium;
using Welrevel.UnityUI.Dialogs.Premium;
using Xunit;
using FestivalShop = Sh.FestivalShop;
using TourneyShop = Sh.TourneyShop;
using RequestType = Sh.ServerInteraction.BaseRequest.Types.Type;

namespace Game.Tests
{
    /// <summary>The shops, offers and premium shop of a running game, bought from through the game's own classes.</summary>
    [Collection("Engine")]
    public class ShopsAndOffersTests : IClassFixture<RunningGame>
    {
        private readonly RunningGame _game;

        public ShopsAndOffersTests(RunningGame game)
        {
            _game = game;
        }

        private static LocationResources Resources
        {
            get { return Sh.Game.Instance.Location.OurResources; }
        }

        /// <summary>The stand-in's merchant shop, its one group open.</summary>
        private static FestivalShop Merchant()
        {
            FestivalShop merchant = (FestivalShop)Main.Instance.Session.ShopManager.GetOrCreateFestivalShop(SettingsPackage.MerchantShopId);
            merchant.SetState(new FestivalShopContentState(SettingsPackage.MerchantShopId, 1, true, null, new[] { SettingsPackage.FestivalGoodId }), GameTime.ServerTime + 3600);
            return merchant;
        }

        private static IShopGoodEntity Good(string shop, int id)
        {
            BaseShop baseShop = shop == "portal" ? ShopManager.GetShop<PortalShop>() : shop == "tourney" ? ShopManager.GetShop<TourneyShop>()
                : shop == "festival" ? Merchant() : (BaseShop)ShopManager.GetShop<NormalShop>();
            return baseShop.GetFirstShopGood(good => good.GetId().AsInt() == id);
        }

        /// <summary>The client's gold set to the amount (the location starts with none).</summary>
        private static void SetGold(int gold)
        {
            Resources.DeltaResources(new ResourcesCollection(new[] { new System.Collections.Generic.KeyValuePair<ResourceType, int>(ResourceType.GOLD, gold - Resources.Current[ResourceType.GOLD]) }));
        }

        private int ServerAmount(ResourceType type)
        {
            return _game.Server.State.Amount(type);
        }

        [Theory]
        [InlineData("normal", SettingsPackage.NormalGoodId, RequestType.BUY_SHOP_GOOD)]
        [InlineData("portal", SettingsPackage.PortalGoodId, RequestType.BUY_PORTAL_SHOP_GOOD)]
        [InlineData("tourney", SettingsPackage.TourneyGoodId, RequestType.BUY_TOURNEY_SHOP_GOOD)]
        [InlineData("festival", SettingsPackage.FestivalGoodId, RequestType.BUY_FESTIVAL_SHOP_GOOD)]
        public void GoodBoughtForGoldIsToldToTheServerWhichTakesThePriceAndGivesTheReward(string shop, int goodId, RequestType type)
        {
            SetGold(150);
            int gold = ServerAmount(ResourceType.GOLD), food = ServerAmount(ResourceType.FOOD);

            _game.Deliver(Good(shop, goodId).TryPurchase);

            Assert.Equal(type, _game.Requests.Last(request => request.Type != RequestType.PING).Type);
            Assert.Equal(50, Resources.Current[ResourceType.GOLD]);
            Assert.Equal(gold - 100, ServerAmount(ResourceType.GOLD));
            Assert.Equal(food + 30, ServerAmount(ResourceType.FOOD));
        }

        [Fact]
        public void GoodIsNotBoughtWhenThePlayerLacksItsPrice()
        {
            SetGold(99);
            int requests = _game.Requests.Count();

            _game.Deliver(Good("normal", SettingsPackage.NormalGoodId).TryPurchase);

            Assert.DoesNotContain(_game.Requests.Skip(requests), request => request.Type == RequestType.BUY_SHOP_GOOD);
            Assert.Equal(99, Resources.Current[ResourceType.GOLD]);
        }

        [Fact]
        public void RealMoneyGoodLeftUnpaidByTheStoreIsNotBought()
        {
            IShopGoodEntity bought = null;
            Action<IShopGoodEntity> onBought = good => bought = good;
            ShopManager.OnShopGoodPurchaseComplete += onBought;
            int food = ServerAmount(ResourceType.FOOD);

            _game.Deliver(Good("normal", SettingsPackage.RealMoneyGoodId).TryPurchase);
            ShopManager.OnShopGoodPurchaseComplete -= onBought;

            Assert.Equal("food.pack", MRGSBank.LastSku);
            Assert.Null(bought);
            Assert.False(ShopManager.DiamondPurchaseInProgress);
            Assert.Equal(food, ServerAmount(ResourceType.FOOD));
        }
    
        [Fact]
        public void MerchantDialogShowsItsTitleThenTheBannerOfItsGoodAtTheOldPriceThenItsCategories()
        {
            Merchant();
            MerchantPurchaseDialog dialog = Main.Instance.GuiManager.ShowDialog<MerchantPurchaseDialog>();
            Assert.NotNull((object)dialog);
            dialog.Init(SettingsPackage.MerchantShopId);
            // The rows go under the scroll list's content (a template of its own on the blank dialog).
            UnityEngine.Transform rows = ((LazyScrollRect)typeof(MerchantPurchaseDialog).GetField("_lazyScroll", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(dialog)).content;
            Assert.Contains("LID.Merchant.Title", dialog.GetComponentsInChildren<Text>(true).Select(text => text.text));
            Assert.Equal(2, rows.childCount);
            Assert.Subset(new System.Collections.Generic.HashSet<string>(rows.GetChild(0).GetComponent<MerchantBannerView>().GetComponentsInChildren<Text>(true).Select(text => text.text)),
                new System.Collections.Generic.HashSet<string> { "LID.Merchant.Description", "LID.Merchant.Discount", "100", "200" });
            Assert.NotNull(rows.GetChild(1).GetComponent<PortalShopGoodsCategoryContent>());
            dialog.Hide(true);
        }
    
        private static OffersManager Offers
        {
            get { return Main.Instance.Session.Offers; }
        }

        [Fact]
        public void OfferPastItsEndStaysWhileOffersAreLockedAndGoesOnTheFirstTickAfter()
        {
            Offers.ProcessNewOfferFromServer(new OfferState(31, GameTime.ServerTime + 1, null, new SkusInfo("offer.31")));
            OffersLocker locker = Offers.LockOffers();
            _game.RunUntil(() => GameTime.ServerTime > Offers.GetOffersForDialog().Single().GetDeadTime() + 1, "the offer's end");
            Assert.True(Offers.HasAnyOffersForDialog());

            locker.Unlock();
            _game.RunUntil(() => !Offers.HasAnyOffersForDialog(), "the offer to go");
        }

        [Fact]
        public void OfferBoughtGoesToTheStoreUnderItsSkuAndStaysWhenUnpaid()
        {
            Offers.ProcessNewOfferFromServer(new OfferState(32, GameTime.ServerTime + 3600, null, new SkusInfo("offer.32")));
            IOffer offer = (IOffer)Offers.GetOffersForDialog().Single(content => ((IOffer)content).GetId() == 32);

            Offers.PurchaseOffer(offer);

            Assert.Equal("offer.32", MRGSBank.LastSku);
            Assert.False(ShopManager.DiamondPurchaseInProgress);
            Assert.Contains(offer, Offers.GetOffersForDialog());
        }
    
        [Fact]
        public void LocationOfferWithAPremiumRewardGivesThePremiumWrapperUntilTheOfferEnds()
        {
            Reward premium = new Reward(Reward.Types.Type.PREMIUM_REWARD);
            premium.SetExtension(PremiumReward.Ext, new PremiumReward(1, 86400));
            Offers.ProcessAllLocationOffers(new[] { new OfferState(33, GameTime.ServerTime + 3600, new[] { premium }, new SkusInfo("offer.33")) });
            Assert.Equal(33, Offers.TryGetOfferPremium().Offer.GetId());
            Assert.Equal(86400, Offers.TryGetOfferPremium().Duration);

            Offers.ProcessOfferEndedFromServer(33);

            Assert.Null(Offers.TryGetOfferPremium());
        }
    

        [Fact]
        public void OffersOfTheLocationComeWithTheAuthorizationOfAReload()
        {
            _game.Server.State.Offers.Add(new OfferState(34, Responder.ServerTime + 3600, null, new SkusInfo("offer.34")));
            EngineLoop.SendApplicationPause(true);
            EngineLoop.RunFrame(0.02f);
            EngineLoop.SendApplicationPause(false);
            _game.RunUntil(() => Offers.GetOffersForDialog().Any(offer => ((IOffer)offer).GetId() == 34) && Sh.Game.Instance != null && Sh.Game.Instance.Location.GetState() is Sh.LocationState.MainStateDefault, "the reload with the offer");
            _game.Server.State.Offers.Clear();

            Assert.Equal(new[] { 34 }, Offers.GetOffersForDialog().Select(offer => ((IOffer)offer).GetId()));
        }

        [Fact]
        public void MerchantDialogStaysWhenItsShopChangesAndClosesWithTheLeaveMessageOnceTheMerchantsTimeIsOver()
        {
            FestivalShop merchant = Merchant();
            Main.Instance.GuiManager.ShowDialog<MerchantPurchaseDialog>().Init(SettingsPackage.MerchantShopId);
            System.Collections.Generic.List<string> logs = new System.Collections.Generic.List<string>();
            UnityEngine.Application.LogCallback onLog = (text, stack, type) => logs.Add(text);
            UnityEngine.Application.logMessageReceived += onLog;

            Merchant();
            _game.RunUntil(() => true, "a frame");
            Assert.True(Main.Instance.GuiManager.HasDialog<MerchantPurchaseDialog>());

            merchant.SetState(new FestivalShopContentState(SettingsPackage.MerchantShopId, 1, true, null, new[] { SettingsPackage.FestivalGoodId }), GameTime.ServerTime - 1);
            _game.RunUntil(() => !Main.Instance.GuiManager.HasDialog<MerchantPurchaseDialog>(), "the dialog to close");
            UnityEngine.Application.logMessageReceived -= onLog;
            Assert.Contains("GuiManager.ShowMessage: LID.Merchant.Leave", logs);
        }

        [Fact]
        public void PremiumTooltipOpensThePremiumShopWithARowPerFeatureWhoseButtonBuysThePremiumInTheStore()
        {
            PremiumInfoTooltip tooltip = Main.Instance.GuiManager.ShowTooltip<PremiumInfoTooltip>(Sh.Game.Instance.GetMainScreen(), UnityEngine.Vector3.zero);
            tooltip.Init("LID.QuestPremiumRewardTooltip.Text", true);
            tooltip.GetComponentsInChildren<Button>(true).Single().onClick.Invoke();

            PremiumShopDialog dialog = null;
            Assert.True(Main.Instance.GuiManager.TryPerformActionOnActiveDialog<PremiumShopDialog>(shown => dialog = shown));
            string[] texts = dialog.GetComponentsInChildren<Text>(true).Select(text => text.text).ToArray();
            Assert.Contains("LID.Premium.PremiumInactive", texts);
            Assert.Subset(new System.Collections.Generic.HashSet<string>(texts), new System.Collections.Generic.HashSet<string> { "LID.Premium.Rewards", "LID.Premium.Speed" });

            dialog.OnShortPremiumButton();
            Assert.Equal("premium.week", MRGSBank.LastSku);
            dialog.Hide(true);
        }
    

        [Fact]
        public void MerchantsRotatedGoodsTakeTurnsWhenTheServersDayChanges()
        {
            FestivalShop merchant = Merchant();
            merchant.SetState(new FestivalShopContentState(SettingsPackage.MerchantShopId, 1, true, null, new[] { SettingsPackage.RotatedGoodId, SettingsPackage.RotatedGoodId + 1 }), GameTime.ServerTime + 3600);
            Func<int, bool> onSale = id => merchant.IsShopGoodVisibleByCustomLogic(merchant.GetFirstShopGood(good => good.GetId().AsInt() == id));
            int today = onSale(SettingsPackage.RotatedGoodId) ? SettingsPackage.RotatedGoodId : SettingsPackage.RotatedGoodId + 1;
            int tomorrow = today == SettingsPackage.RotatedGoodId ? today + 1 : SettingsPackage.RotatedGoodId;
            Assert.False(onSale(tomorrow));

            Responder.ClockShift = 24 * 60 * 60;
            try
            {
                _game.Deliver(() => { });
                _game.RunUntil(() => onSale(tomorrow), "the next day's good");
                Assert.False(onSale(today));
            }
            finally
            {
                Responder.ClockShift = 0;
                _game.Deliver(() => { });
            }
        }
    

        [Fact]
        public void PurchasedOfferLeavesTheOffersAndItsNewsShowsThePurchaseCompleteDialog()
        {
            OfferState state = new OfferState(SettingsPackage.OfferWithNewsId, GameTime.ServerTime + 3600, null, new SkusInfo("offer.35"));
            Offers.ProcessNewOfferFromServer(state);
            Notification notification = new Notification(41, GameTime.ServerTime);
            notification.SetExtension(OfferPurchasedNotification.Ext, new OfferPurchasedNotification(state, "payment.41"));

            Offers.ProcessPurchased(notification);

            Assert.DoesNotContain(Offers.GetOffersForDialog(), offer => ((IOffer)offer).GetId() == SettingsPackage.OfferWithNewsId);
            SimpleDialog dialog = null;
            _game.RunUntil(() => Main.Instance.GuiManager.TryPerformActionOnActiveDialog<SimpleDialog>(shown => dialog = shown), "the purchase complete dialog");
            Assert.Contains("LID.Offers.PurchaseComplete.Caption", dialog.GetComponentsInChildren<Text>(true).Select(text => text.text));
            dialog.Hide(true);
        }
    }
}

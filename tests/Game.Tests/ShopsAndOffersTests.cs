/*
 * Tests buying from the shops, offers and premium shop of a running game through the game's own
 * shop goods, OffersManager and dialogs. Calls that talk to the server run inside _game.Deliver,
 * and results are checked both in the client's LocationResources and in the server's state. Good
 * picks a good from the normal, portal, tourney or festival shop, the festival one opened by
 * Merchant for another hour, and SetGold brings the client's gold to an exact amount by adding the
 * difference. Store purchases record the sku asked for in MRGSBank.LastSku, and the tests expect
 * no payment to follow. Tests that change shared state (server gold, the clock shift, features,
 * offers, dialogs) put it back, because the fixture's game carries over.
 */
using System;
using System.Linq;
using MRGS;
using ServerStandIn;
using Sh;
using Sh.Location;
using Sh.Offers;
using Sh.ServerInteraction;
using Sh.UnityUI;
using Sh.UnityUI.Offer;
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

        /// <summary>
        /// The client's own resources, read anew on each use so a reload's new location is picked
        /// up.
        /// </summary>
        private static LocationResources Resources
        {
            get { return Sh.Game.Instance.Location.OurResources; }
        }

        /// <summary>The stand-in's merchant shop, its one group open.</summary>
        private static FestivalShop Merchant()
        {
            // Sets the merchant to its one group open with the festival good for sale, ending one
            // hour after the current server time; calling it again renews that state on the same
            // shop object.
            FestivalShop merchant = (FestivalShop)Main.Instance.Session.ShopManager.GetOrCreateFestivalShop(SettingsPackage.MerchantShopId);
            merchant.SetState(new FestivalShopContentState(SettingsPackage.MerchantShopId, 1, true, null, new[] { SettingsPackage.FestivalGoodId }), GameTime.ServerTime + 3600);
            return merchant;
        }

        private static IShopGoodEntity Good(string shop, int id)
        {
            // Chooses the shop by name; any name other than "portal", "tourney" or "festival"
            // falls to the normal shop.
            BaseShop baseShop = shop == "portal" ? ShopManager.GetShop<PortalShop>() : shop == "tourney" ? ShopManager.GetShop<TourneyShop>()
                : shop == "festival" ? Merchant() : (BaseShop)ShopManager.GetShop<NormalShop>();
            return baseShop.GetFirstShopGood(good => good.GetId().AsInt() == id);
        }

        /// <summary>The client's gold set to the amount (the location starts with none).</summary>
        private static void SetGold(int gold)
        {
            // Changes only the client's gold, by the difference: with 30 gold and a target of 150
            // it adds 120. The server's amount is left as it is.
            Resources.DeltaResources(new ResourcesCollection(new[] { new System.Collections.Generic.KeyValuePair<ResourceType, int>(ResourceType.GOLD, gold - Resources.Current[ResourceType.GOLD]) }));
        }

        private int ServerAmount(ResourceType type)
        {
            // The server's own amount of a resource, to compare with what the client shows.
            return _game.Server.State.Amount(type);
        }

        [Theory]
        [InlineData("normal", SettingsPackage.NormalGoodId, RequestType.BUY_SHOP_GOOD)]
        [InlineData("portal", SettingsPackage.PortalGoodId, RequestType.BUY_PORTAL_SHOP_GOOD)]
        [InlineData("tourney", SettingsPackage.TourneyGoodId, RequestType.BUY_TOURNEY_SHOP_GOOD)]
        [InlineData("festival", SettingsPackage.FestivalGoodId, RequestType.BUY_FESTIVAL_SHOP_GOOD)]
        public void GoodBoughtForGoldIsToldToTheServerWhichTakesThePriceAndGivesTheReward(string shop, int goodId, RequestType type)
        {
            // 150 gold against a 100-gold price must leave 50 on the client, while the server
            // takes 100 and gives 30 food, and the client's food must then match the server's.
            SetGold(150);
            int gold = ServerAmount(ResourceType.GOLD), food = ServerAmount(ResourceType.FOOD);

            // The purchase runs inside Deliver, so the server's reply has been handled when the
            // checks run.
            _game.Deliver(Good(shop, goodId).TryPurchase);

            Assert.Equal(type, _game.Requests.Last(request => request.Type != RequestType.PING).Type);
            Assert.Equal(50, Resources.Current[ResourceType.GOLD]);
            Assert.Equal(gold - 100, ServerAmount(ResourceType.GOLD));
            Assert.Equal(food + 30, ServerAmount(ResourceType.FOOD));
            Assert.Equal(ServerAmount(ResourceType.FOOD), Resources.Current[ResourceType.FOOD]);
        }

        /// <summary>The shop from the main screen: a tapped good is paid and its reward given on both sides; the back key closes the shop.</summary>
        [Fact]
        public void TheShopSellsATappedGoodOnBothSidesAndTheBackKeyReturnsToTheLocation()
        {
            // Client gold is set to the server's so the tap is not refused and both sides can be
            // compared after it.
            SetGold(ServerAmount(ResourceType.GOLD));
            _game.Tap(Sh.Game.Instance.GetMainScreen().GetContextButton(ButtonType.Shop).Value.button.gameObject);
            ShopDialog dialog = null;
            // Returns whether a ShopDialog is the active dialog, handing it to the lambda when it
            // is.
            Assert.True(Main.Instance.GuiManager.TryPerformActionOnActiveDialog<ShopDialog>(shown => dialog = shown));
            // One frame lets the dialog build its good views before they are searched.
            EngineLoop.RunFrame(0.02f);
            PortalShopGood food = dialog.GetComponentsInChildren<PortalShopGood>().Single(good => good.ShopGood.GetId().AsInt() == SettingsPackage.NormalGoodId);

            _game.Deliver(() => _game.Tap(food.gameObject));

            // Both sides must agree on gold and food after the purchase's reply.
            Assert.Equal((ServerAmount(ResourceType.GOLD), ServerAmount(ResourceType.FOOD)), (Resources.Current[ResourceType.GOLD], Resources.Current[ResourceType.FOOD]));
            // Escape works as the back key; after one frame the dialog must be gone and the
            // location back in its default state.
            EngineLoop.PressKey(KeyCode.Escape);
            EngineLoop.RunFrame(0.02f);
            Assert.False(Main.Instance.GuiManager.HasDialog<ShopDialog>());
            Assert.Same(Sh.LocationState.MainStateDefault.Instance, Sh.Game.Instance.Location.GetState());
            Assert.NotNull(Sh.Game.Instance.GetMainScreen().GetContextButton(ButtonType.Shop));
        }

        /// <summary>A purchase the server refuses (it has less gold than the client thought) gives the price back.</summary>
        [Fact]
        public void APurchaseTheServerRefusesGivesThePriceBack()
        {
            // The client has 500 gold while the server has 50, below the 100 price, so the server
            // refuses; its gold is put back in finally even if the purchase throws.
            SetGold(500);
            int serverGold = ServerAmount(ResourceType.GOLD);
            lock (_game.Server.State) _game.Server.State.Resources[PlayerState.Gold] = 50;
            try
            {
                _game.Deliver(Good("normal", SettingsPackage.NormalGoodId).TryPurchase);
            }
            finally
            {
                lock (_game.Server.State) _game.Server.State.Resources[PlayerState.Gold] = serverGold;
            }
            // The client's gold is 500 again: the price taken on purchase was given back on
            // refusal.
            Assert.Equal(500, Resources.Current[ResourceType.GOLD]);
        }

        [Fact]
        public void GoodIsNotBoughtWhenThePlayerLacksItsPrice()
        {
            // 99 is one short of the 100 price, so the purchase must stop on the client.
            SetGold(99);
            // Only requests sent after this count are searched for a BUY_SHOP_GOOD.
            int requests = _game.Requests.Count();

            // Called without Deliver: the refusal and its error message come at once, with nothing
            // to wait for.
            Good("normal", SettingsPackage.NormalGoodId).TryPurchase();
            Assert.Contains("LID.Errors.NotEnoughResources", ((Component)Main.Instance.GuiManager).GetComponentsInChildren<Text>().Select(text => text.text));
            _game.Deliver(() => { });

            Assert.DoesNotContain(_game.Requests.Skip(requests), request => request.Type == RequestType.BUY_SHOP_GOOD);
            Assert.Equal(99, Resources.Current[ResourceType.GOLD]);
        }

        /// <summary>The shop's goods show their prices, the real-money one in dollars, the free and the ads chest what they take; the premium good is sold for its diamonds.</summary>
        [Fact]
        public void ShopGoodsShowTheirPricesAndThePremiumGoodIsSoldForDiamonds()
        {
            // The client's diamonds are brought to the server's by adding the difference, so both
            // can be compared after the purchase.
            Resources.DeltaResources(new ResourcesCollection(new[] { new System.Collections.Generic.KeyValuePair<ResourceType, int>(ResourceType.DIAMOND, ServerAmount(ResourceType.DIAMOND) - Resources.Current[ResourceType.DIAMOND]) }));
            _game.Tap(Sh.Game.Instance.GetMainScreen().GetContextButton(ButtonType.Shop).Value.button.gameObject);
            ShopDialog dialog = null;
            Assert.True(Main.Instance.GuiManager.TryPerformActionOnActiveDialog<ShopDialog>(shown => dialog = shown));
            EngineLoop.RunFrame(0.02f);
            // Finds a good's view by id; each view is expected to hold a single text, its price.
            Func<int, PortalShopGood> good = id => dialog.GetComponentsInChildren<PortalShopGood>().Single(view => view.ShopGood.GetId().AsInt() == id);
            // Ids and expected prices pair up in order: 100 gold, the real-money price in dollars,
            // free, watch an ad, and 20 diamonds.
            Assert.Equal(new[] { "100", "$0.99", "LID.Shop.Price.Free", "LID.Shop.Price.WatchAd", "20" }, new[] { SettingsPackage.NormalGoodId, SettingsPackage.RealMoneyGoodId, SettingsPackage.PeriodicChestGoodId, SettingsPackage.AdsChestGoodId, SettingsPackage.PremiumGoodId }.Select(id => GameViews.Texts(good(id)).Single()));
            int diamonds = ServerAmount(ResourceType.DIAMOND);

            _game.Deliver(() => _game.Tap(good(SettingsPackage.PremiumGoodId).gameObject));

            // 20 diamonds taken on both sides, and the server's premium must end after its current
            // time.
            Assert.Equal((diamonds - 20, diamonds - 20), (ServerAmount(ResourceType.DIAMOND), Resources.Current[ResourceType.DIAMOND]));
            Assert.True(_game.Server.State.PremiumEnd > Responder.ServerTime);
            EngineLoop.PressKey(KeyCode.Escape);
            EngineLoop.RunFrame(0.02f);
        }

        [Fact]
        public void RealMoneyGoodLeftUnpaidByTheStoreIsNotBought()
        {
            // The listener records any completed purchase and is removed right after, so it cannot
            // catch a later test's purchase.
            IShopGoodEntity bought = null;
            Action<IShopGoodEntity> onBought = good => bought = good;
            ShopManager.OnShopGoodPurchaseComplete += onBought;
            int food = ServerAmount(ResourceType.FOOD);

            _game.Deliver(Good("normal", SettingsPackage.RealMoneyGoodId).TryPurchase);
            ShopManager.OnShopGoodPurchaseComplete -= onBought;

            // The store was asked for "food.pack", yet nothing completed, no diamond purchase
            // stays in progress, and the server's food did not change.
            Assert.Equal("food.pack", MRGSBank.LastSku);
            Assert.Null(bought);
            Assert.False(ShopManager.DiamondPurchaseInProgress);
            Assert.Equal(food, ServerAmount(ResourceType.FOOD));
        }
    
        [Fact]
        public void MerchantDialogShowsItsTitleThenTheBannerOfItsGoodAtTheOldPriceThenItsCategories()
        {
            // The merchant is opened before the dialog is set up, so Init finds the shop with its
            // good on sale.
            Merchant();
            MerchantPurchaseDialog dialog = Main.Instance.GuiManager.ShowDialog<MerchantPurchaseDialog>();
            Assert.NotNull((object)dialog);
            dialog.Init(SettingsPackage.MerchantShopId);
            // The rows go under the scroll list's content (a template of its own on the blank dialog).
            UnityEngine.Transform rows = ((LazyScrollRect)typeof(MerchantPurchaseDialog).GetField("_lazyScroll", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(dialog)).content;
            Assert.Contains("LID.Merchant.Title", dialog.GetComponentsInChildren<Text>(true).Select(text => text.text));
            // Two rows: the banner of the good first, then its categories.
            Assert.Equal(2, rows.childCount);
            // Subset ignores order and the banner's other texts; 100 and 200 are the good's two
            // prices as the title describes.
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
            // Offer 31 ends one second from now. While the lock is held it must stay listed after
            // its end has passed; once unlocked it must go on a later tick.
            Offers.ProcessNewOfferFromServer(new OfferState(31, GameTime.ServerTime + 1, null, new SkusInfo("offer.31")));
            OffersLocker locker = Offers.LockOffers();
            IOfferPageContent offer = Offers.GetOffersForDialog().Single(content => ((IOffer)content).GetId() == 31);
            _game.RunUntil(() => GameTime.ServerTime > offer.GetDeadTime() + 1, "the offer's end");
            Assert.Contains(offer, Offers.GetOffersForDialog());

            locker.Unlock();
            _game.RunUntil(() => !Offers.GetOffersForDialog().Contains(offer), "the offer to go");
        }

        [Fact]
        public void OfferBoughtGoesToTheStoreUnderItsSkuAndStaysWhenUnpaid()
        {
            // Offer 32 ends an hour from now, so only a purchase could remove it during the test.
            Offers.ProcessNewOfferFromServer(new OfferState(32, GameTime.ServerTime + 3600, null, new SkusInfo("offer.32")));
            IOffer offer = (IOffer)Offers.GetOffersForDialog().Single(content => ((IOffer)content).GetId() == 32);

            // The store is asked for the offer's sku; left unpaid, the offer stays and no diamond
            // purchase stays in progress.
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
            // A location offer with a premium reward lasting 86400 seconds, the Duration read back
            // below.
            Offers.ProcessAllLocationOffers(new[] { new OfferState(33, GameTime.ServerTime + 3600, new[] { premium }, new SkusInfo("offer.33")) });
            Assert.Equal(33, Offers.TryGetOfferPremium().Offer.GetId());
            Assert.Equal(86400, Offers.TryGetOfferPremium().Duration);

            // The server's end of the offer must drop the premium wrapper.
            Offers.ProcessOfferEndedFromServer(33);

            Assert.Null(Offers.TryGetOfferPremium());
        }
    

        [Fact]
        public void OffersOfTheLocationComeWithTheAuthorizationOfAReload()
        {
            // The offer is added on the server only; pausing and resuming triggers a reload whose
            // authorization must bring it to the client.
            _game.Server.State.Offers.Add(new OfferState(34, Responder.ServerTime + 3600, null, new SkusInfo("offer.34")));
            EngineLoop.SendApplicationPause(true);
            EngineLoop.RunFrame(0.02f);
            EngineLoop.SendApplicationPause(false);
            _game.RunUntil(() => Offers.GetOffersForDialog().Any(offer => ((IOffer)offer).GetId() == 34) && Sh.Game.Instance != null && Sh.Game.Instance.Location.GetState() is Sh.LocationState.MainStateDefault, "the reload with the offer");
            // Removed from the server after it arrived so later reloads do not bring it back.
            _game.Server.State.Offers.RemoveAll(offer => offer.OfferId == 34);

            // After the reload the client lists exactly the server's offers, sorted by id, so
            // client-only offers from earlier tests are gone.
            Assert.Equal(new[] { SettingsPackage.OfferId, 34 }, Offers.GetOffersForDialog().Select(offer => ((IOffer)offer).GetId()).OrderBy(id => id));
        }

        [Fact]
        public void MerchantDialogStaysWhenItsShopChangesAndClosesWithTheLeaveMessageOnceTheMerchantsTimeIsOver()
        {
            // The same shop object is kept, since calling Merchant() again renews its state while
            // the dialog is open.
            FestivalShop merchant = Merchant();
            Main.Instance.GuiManager.ShowDialog<MerchantPurchaseDialog>().Init(SettingsPackage.MerchantShopId);
            System.Collections.Generic.List<string> logs = new System.Collections.Generic.List<string>();
            // Log messages are collected to find the leave message shown when the dialog closes.
            UnityEngine.Application.LogCallback onLog = (text, stack, type) => logs.Add(text);
            UnityEngine.Application.logMessageReceived += onLog;

            Merchant();
            _game.RunUntil(() => true, "a frame");
            Assert.True(Main.Instance.GuiManager.HasDialog<MerchantPurchaseDialog>());

            // The end is set one second in the past, so the merchant's time is over and the dialog
            // must close.
            merchant.SetState(new FestivalShopContentState(SettingsPackage.MerchantShopId, 1, true, null, new[] { SettingsPackage.FestivalGoodId }), GameTime.ServerTime - 1);
            _game.RunUntil(() => !Main.Instance.GuiManager.HasDialog<MerchantPurchaseDialog>(), "the dialog to close");
            UnityEngine.Application.logMessageReceived -= onLog;
            Assert.Contains("GuiManager.ShowMessage: LID.Merchant.Leave", logs);
        }

        /// <summary>The premium good bought reaches the client: the premium shop shows it active with its time left, and a reload gives it back from the location's features.</summary>
        [Fact]
        public void BoughtPremiumShowsActiveInThePremiumShopAndComesBackWithAReload()
        {
            Sh.Premium.PremiumState premium = Main.Instance.Session.PremiumState;
            // Within two seconds, now plus the client's time left must equal the server's premium
            // end.
            _game.Deliver(Good("normal", SettingsPackage.PremiumGoodId).TryPurchase);
            Assert.InRange(GameTime.ServerTime + premium.GetTimeToEnd() - _game.Server.State.PremiumEnd, -2, 2);
            Main.Instance.GuiManager.ShowDialog<PremiumShopDialog>().Init(DataHelper.Shop.GetPremiumShopGoodEntity());
            Assert.Subset(GameViews.Texts(GameViews.Shown<PremiumShopDialog>()).ToHashSet(), new[] { "LID.Premium.PremiumActive", DateUtils.FormatSeconds(premium.GetTimeToEnd()) }.ToHashSet());
            Main.Instance.GuiManager.CloseActiveDialogs();

            // After returning to the game the times must agree exactly, and the premium's daily
            // quest feature must come from the location's features.
            _game.Deliver(_game.ReturnToTheGame);
            Assert.Equal(_game.Server.State.PremiumEnd, GameTime.ServerTime + Main.Instance.Session.PremiumState.GetTimeToEnd());
            Assert.True(Main.Instance.Session.Features.HasFeature(LocationFeature.Types.FeatureType.ADDITIONAL_DAILY_QUEST_REWARDS));
        }

        [Fact]
        public void QuestsPremiumSlotOpensThePremiumShopWithARowPerFeatureWhoseButtonBuysThePremiumInTheStore()
        {
            // A player without premium, which another test here may have bought.
            Main.Instance.Session.Features.SetFeatures(new LocationFeatureState[0]);
            // With features cleared and SetPremium called with these arguments, the player is
            // shown without premium.
            Main.Instance.Session.PremiumState.SetPremium(1, 0);
            // The quests button is found by its name, which matches ButtonType.Quests.
            _game.Tap(Sh.Game.Instance.GetMainScreen().GetComponentsInChildren<Button>().First(button => button.name == ButtonType.Quests.ToString()).gameObject);
            Welrevel.UnityUI.QuestDialog quests = UnityEngine.Object.FindObjectOfType<Welrevel.UnityUI.QuestDialog>();
            _game.Deliver(() => _game.Tap(quests.GetComponentsInChildren<Toggle>(true).Single(tab => tab.name == "dailyTab").gameObject));
            // The last reward slot is the one that opens the premium tooltip, whose single button
            // opens the premium shop.
            _game.Tap(quests.GetComponentsInChildren<BaseRewardSlot>().Last().gameObject);
            PremiumInfoTooltip tooltip = UnityEngine.Object.FindObjectOfType<PremiumInfoTooltip>();
            _game.TapWithFinger(tooltip.GetComponentsInChildren<Button>().Single().gameObject);

            PremiumShopDialog dialog = null;
            Assert.True(Main.Instance.GuiManager.TryPerformActionOnActiveDialog<PremiumShopDialog>(shown => dialog = shown));
            string[] texts = dialog.GetComponentsInChildren<Text>(true).Select(text => text.text).ToArray();
            Assert.Contains("LID.Premium.PremiumInactive", texts);
            // Both feature rows and both store prices must be among the dialog's texts.
            Assert.Subset(new System.Collections.Generic.HashSet<string>(texts), new System.Collections.Generic.HashSet<string> { "LID.Premium.Rewards", "LID.Premium.Speed", "$6.99", "$24.99" });

            // The short premium button asks the store for "premium.week".
            _game.Tap(dialog.transform.Find("defaultContent/shortPremiumButton").gameObject);
            Assert.Equal("premium.week", MRGSBank.LastSku);
            Main.Instance.GuiManager.CloseActiveDialogs();
        }
    

        [Fact]
        public void MerchantsRotatedGoodsTakeTurnsWhenTheServersDayChanges()
        {
            FestivalShop merchant = Merchant();
            merchant.SetState(new FestivalShopContentState(SettingsPackage.MerchantShopId, 1, true, null, new[] { SettingsPackage.RotatedGoodId, SettingsPackage.RotatedGoodId + 1 }), GameTime.ServerTime + 3600);
            Func<int, bool> onSale = id => merchant.IsShopGoodVisibleByCustomLogic(merchant.GetFirstShopGood(good => good.GetId().AsInt() == id));
            // One of the two rotated goods is on sale today; the other is taken as tomorrow's and
            // must not be on sale yet.
            int today = onSale(SettingsPackage.RotatedGoodId) ? SettingsPackage.RotatedGoodId : SettingsPackage.RotatedGoodId + 1;
            int tomorrow = today == SettingsPackage.RotatedGoodId ? today + 1 : SettingsPackage.RotatedGoodId;
            Assert.False(onSale(tomorrow));

            // The server clock is moved a day ahead; the empty Deliver lets the game pick the new
            // time up before waiting for the next day's good.
            Responder.ClockShift = 24 * 60 * 60;
            try
            {
                _game.Deliver(() => { });
                _game.RunUntil(() => onSale(tomorrow), "the next day's good");
                Assert.False(onSale(today));
            }
            finally
            {
                // The shift is undone and delivered in finally, so later tests see the real time
                // even if this one fails.
                Responder.ClockShift = 0;
                _game.Deliver(() => { });
            }
        }
    

        /// <summary>The Offers button shows the player's offer with its rewards, price and time left; buying it ends unpaid, close closes it.</summary>
        [Fact]
        public void TheOffersButtonShowsTheOfferWhoseBuyGoesToTheStoreAndCloseClosesIt()
        {
            // The player's gold offer alone, without those other tests made.
            foreach (IOffer other in Offers.GetOffersForDialog().OfType<IOffer>().Where(offer => offer.GetId() != SettingsPackage.OfferId).ToList())
            {
                // The list is copied with ToList before removing, so offers are not removed while
                // being enumerated.
                Offers.TryRemoveOffer(other.GetId());
            }
            _game.Tap(Sh.Game.Instance.GetMainScreen().GetContextButton(ButtonType.Offers).Value.button.gameObject);
            OfferDialog dialog = null;
            Assert.True(Main.Instance.GuiManager.TryPerformActionOnActiveDialog<OfferDialog>(shown => dialog = shown));
            EngineLoop.RunFrame(0.02f);
            // Title, rewards and price labels read by their object names, in that order.
            Assert.Equal(new[] { "LID.Offers.Gold.Title", "LID.Resources.Gold 100", "$1.99" }, new[] { "titleLabel", "rewardsLabel", "priceLabel" }.Select(label => dialog.transform.Find(label).GetComponent<Text>().text));

            _game.Tap(dialog.transform.Find("BuyButton").gameObject);
            // Buy asks the store for "gold.pack"; left unpaid, no diamond purchase stays in
            // progress.
            Assert.Equal("gold.pack", MRGSBank.LastSku);
            Assert.False(ShopManager.DiamondPurchaseInProgress);
            _game.Tap(dialog.transform.Find("CloseButton").gameObject);
            Assert.False(Main.Instance.GuiManager.HasDialog<OfferDialog>());
        }

        /// <summary>
        /// An offer bought on another device: its purchase message leads to its news, whose collect gives the rewards on both
        /// sides, once.
        /// </summary>
        [Fact]
        public void AnOfferBoughtElsewhereIsToldLeadsToItsNewsAndItsRewardsAreCollectedThere()
        {
            Main.Instance.GuiManager.CloseActiveDialogs();
            SetGold(ServerAmount(ResourceType.GOLD));
            // The server completes the offer's purchase by itself, as if bought on another device,
            // and the client must show the purchase message.
            _game.Deliver(() => _game.Server.State.PurchaseOffer(SettingsPackage.OfferWithNewsId));
            SimpleDialog message = null;
            _game.RunUntil(() => Main.Instance.GuiManager.TryPerformActionOnActiveDialog<SimpleDialog>(shown => message = shown), "the purchase complete message");
            Assert.Equal("LID.Offers.PurchaseComplete.Caption", message.transform.Find("caption").GetComponent<Text>().text);
            _game.Tap(message.transform.Find("okButton").gameObject);

            NewsDialog news = null;
            Assert.True(Main.Instance.GuiManager.TryPerformActionOnActiveDialog<NewsDialog>(shown => news = shown));
            Assert.Equal("LID.Offers.Starter", news.transform.Find("messagePanel/headerLabel").GetComponent<Text>().text);
            int gold = Resources.Current[ResourceType.GOLD];
            // Collect gives 100 gold on both sides and hides its button, so the rewards cannot be
            // taken twice.
            _game.Deliver(() => _game.Tap(news.transform.Find("collectButton").gameObject));

            Assert.Equal((gold + 100, gold + 100), (Resources.Current[ResourceType.GOLD], ServerAmount(ResourceType.GOLD)));
            Assert.False(news.transform.Find("collectButton").gameObject.activeSelf);
            Main.Instance.GuiManager.CloseActiveDialogs();
        }
    }
}

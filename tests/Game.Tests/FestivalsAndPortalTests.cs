using System;
using System.Linq;
using Sh;
using Sh.Festivals;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.UnityUI;
using Sh.UnityUI.Portal;
using UnityEngine;
using Xunit;
using static Game.Tests.GameViews;

namespace Game.Tests
{
    [Collection("Engine")]
    public class FestivalsAndPortalTests : IClassFixture<RunningGame>
    {
        /// <summary>
        /// Shared fixture: taps, `Deliver`, `RunUntil`, the request log and the server's state.
        /// </summary>
        private readonly RunningGame _game;

        public FestivalsAndPortalTests(RunningGame game)
        {
            _game = game;
        }

        /// <summary>
        /// Current UTC time in Unix seconds, cast to int. End times are written as `Now` plus an
        /// offset, so a negative offset is already past.
        /// </summary>
        private static int Now
        {
            get { return (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds(); }
        }

        [Theory]
        [InlineData(7200, true)]
        [InlineData(-10, false)]
        public void ThePortalStateFromTheServerOpensThePortalDialogWhileItsEventLasts(int endFromNow, bool opened)
        {
            // With the end 7200 s ahead the dialog opens; 10 s in the past it does not. Either way
            // the portal holds one level.
            _game.Server.State.PortalEnd = Now + endFromNow;
            _game.Deliver(PortalCommands.SendGetPortalState);
            Main.Instance.TravelMap.Portal.TryOpenUi();

            Assert.Equal(opened, Main.Instance.GuiManager.HasDialog<PortalDialog>());
            Assert.Single(Main.Instance.TravelMap.Portal.GetLevels());
            Main.Instance.GuiManager.CloseActiveDialogs();
        }

        [Theory]
        [InlineData(7200, false, false)]
        [InlineData(1800, true, false)]
        [InlineData(-10, true, true)]
        public void ThePortalTellsOnceItsBattlesAndThenItsEventAreOver(int endFromNow, bool battlesEnded, bool eventEnded)
        {
            _game.Server.State.PortalEnd = Now + endFromNow;
            _game.Deliver(PortalCommands.SendGetPortalState);
            // Counts each event so the test can check it fired exactly once, not on every frame.
            int battlesEnds = 0, eventEnds = 0;
            Action onBattles = () => battlesEnds++, onEvent = () => eventEnds++;
            Main.Instance.TravelMap.Portal.OnBattlesPhaseEnded += onBattles;
            Main.Instance.TravelMap.Portal.OnEventEnded += onEvent;
            // 30 frames of 0.1 s run 3 s of game time. Rows: 7200 s ahead, neither event fires.
            // 1800 s ahead, only the battles phase has ended. Already past, both fire once.
            for (int i = 0; i < 30; i++) EngineLoop.RunFrame(0.1f);
            // Unsubscribes, so later tests' frames do not bump these counters.
            Main.Instance.TravelMap.Portal.OnBattlesPhaseEnded -= onBattles;
            Main.Instance.TravelMap.Portal.OnEventEnded -= onEvent;

            Assert.Equal(battlesEnded ? 1 : 0, battlesEnds);
            Assert.Equal(eventEnded ? 1 : 0, eventEnds);
        }

        [Fact]
        public void ThePortalDialogOpensFromTheMapShowsItsLevelsSwitchesItsPagesAndDescribesItsCurrency()
        {
            _game.Server.State.PortalEnd = Now + 7200;
            _game.Deliver(PortalCommands.SendGetPortalState);
            var screen = OpenGlobalMap();
            _game.Tap(screen.transform.Find("portalButton").gameObject);
            PortalDialog dialog = null;
            Main.Instance.GuiManager.TryPerformActionOnActiveDialog<PortalDialog>(shown => dialog = shown);
            Transform pages = dialog.transform.Find("contentPageTransform");
            // Waits until the dialog has laid out its single level slot.
            _game.RunUntil(() => pages.GetComponentsInChildren<PortalLevelSlot>().Length == 1, "the portal's level");

            // Each page comes after the close animation of the one before and its own open animation.
            foreach (var (button, page) in new[] { ("shopButton", typeof(PortalDialogContentPageShop)), ("ratingButton", typeof(PortalDialogContentPageRating)), ("ratingButton", typeof(PortalDialogContentPageMain)) })
            {
                _game.Tap(dialog.transform.Find(button).gameObject);
                // Waits until only the new page remains under the container and it has the
                // expected type.
                _game.RunUntil(() => pages.childCount == 1 && pages.GetChild(0).GetComponent(page) != null, page.Name);
                // 11 frames of 0.1 s let the page's animation finish before the next tap.
                EngineLoop.RunFrames(11, 0.1f);
            }
            _game.Tap(dialog.transform.Find("resourceDescriptionBackground").gameObject);
            Assert.NotNull(UnityEngine.Object.FindObjectOfType<DarkSoulsTooltip>());
            // Hides the currency tooltip before closing the dialog.
            Main.Instance.GuiManager.HideTooltips(dialog);
            Main.Instance.GuiManager.CloseActiveDialogs();
            // Home leaves the map; one frame later the location is back in its default main state.
            _game.Tap(screen.transform.Find("homeButton").gameObject);
            EngineLoop.RunFrame(0.02f);
            Assert.IsType<Sh.LocationState.MainStateDefault>(Sh.Game.Instance.Location.GetState());
        }

        [Fact]
        public void TheServersFestivalRunsWithTheLocationAndTheMerchantTappedOnTheLocationSellsAGood()
        {
            // The festival from the server's settings package is running when the test starts.
            Assert.True(Main.Instance.Session.Festival.HasActiveFestival(ServerStandIn.SettingsPackage.FestivalId));
            TapFestivalObject(Sh.Settings.FestivalShopVisual.Types.Type.MERCHANT);
            MerchantPurchaseDialog dialog = null;
            Main.Instance.GuiManager.TryPerformActionOnActiveDialog<MerchantPurchaseDialog>(shown => dialog = shown);
            // Server baselines for the purchase: gold should drop by 100 and food rise by 30.
            int gold = _game.Server.State.Amount(ResourceType.GOLD), food = _game.Server.State.Amount(ResourceType.FOOD);

            // Only goods inside a category content count, and the match is by the festival good's
            // id.
            var good = dialog.GetComponentsInChildren<Sh.UnityUI.Portal.PortalShopGood>().First(shown => shown.GetComponentInParent<Sh.UnityUI.Portal.PortalShopGoodsCategoryContent>() != null
                && shown.ShopGood.GetId().AsInt() == ServerStandIn.SettingsPackage.FestivalGoodId);
            _game.Deliver(() => _game.Tap(good.gameObject));

            Assert.Equal(gold - 100, _game.Server.State.Amount(ResourceType.GOLD));
            Assert.Equal(food + 30, _game.Server.State.Amount(ResourceType.FOOD));
            // The client's location resources show the same new food amount as the server.
            Assert.Equal(food + 30, Sh.Game.Instance.Location.OurResources.Current[ResourceType.FOOD]);
            Main.Instance.GuiManager.CloseActiveDialogs();
        }

        [Fact]
        public void TheCommanderPathTappedOnTheLocationShowsItsPathWithItsCurrencyShopAndAdAndSwitchesToItsLeadersAndShopPages()
        {
            var path = Main.Instance.Session.CommanderPaths.GetCommanderPath(ServerStandIn.SettingsPackage.CommanderPathId);
            // The path's shop and ad controller are wired to this path and to the package's ad
            // placement.
            Assert.Equal(path.Id, path.ShopSettings.CommanderPathId);
            Assert.Equal(ServerStandIn.SettingsPackage.PathAdPlacement, path.AdController.ReplaceId);
            Assert.True(path.AdController.Initialized);

            TapFestivalObject(Sh.Settings.FestivalShopVisual.Types.Type.COMMANDER_PATH);
            CommanderPathDialog dialog = null;
            Main.Instance.GuiManager.TryPerformActionOnActiveDialog<CommanderPathDialog>(shown => dialog = shown);
            // Reads the private page container to see which page is current.
            var pages = Field<SlidingDialogPageContainer>(dialog, "_pageContainer");
            Assert.IsType<CommanderPathPageDefault>(pages.CurrentPage);

            // Opens leaders, closes back to the default page, then taps Shop. Shop is reached
            // through the default page's clone in the container.
            foreach (var (button, page) in new[] { ("leadersBlock/openLeadersButton", typeof(Welrevel.UnityUI.Dialogs.CommanderPath.Pages.LeadersTop.CommanderPathPageLeaders)),
                ("leadersBlock/closeLeadersButton", typeof(CommanderPathPageDefault)), ("pageContainer/CommanderPathPageDefault(Clone)/shopButton", typeof(CommanderPathPageShop)) })
            {
                _game.Tap(dialog.transform.Find(button).gameObject);
                // A 0.5 s frame lets the page slide finish before the check.
                EngineLoop.RunFrame(0.5f);
                Assert.IsType(page, pages.CurrentPage);
            }
            Main.Instance.GuiManager.CloseActiveDialogs();
        }

        /// <summary>Asked again (as a finished throne room asks for the shops), the running festival's states update it: it is not started twice.</summary>
        [Theory]
        [InlineData(0, FestivalContentType.NONE)]
        [InlineData(ServerStandIn.SettingsPackage.FestivalId, FestivalContentType.SHOP)]
        public void TheRunningFestivalsStatesUpdateItWithoutStartingItAgain(int festivalId, FestivalContentType type)
        {
            // Requests content state for id 0 with NONE, or for the festival with SHOP. The
            // festival that is already running takes both answers.
            _game.Deliver(() => Sh.ClientCore.Scripts.ServerInteraction.Commands.FestivalsCommands.RequestContentState(festivalId, type));

            // Exactly two location click handlers exist, so the festival's objects were not placed
            // a second time.
            Assert.Equal(2, UnityEngine.Object.FindObjectsOfType<FestivalContentObjectOnLocationClickHandler>().Length);
            // The merchant shop still sells the festival good after the update.
            Assert.Contains(Main.Instance.Session.ShopManager.GetOrCreateFestivalShop(ServerStandIn.SettingsPackage.MerchantShopId).GetShopGoods(), good => good.GetId().AsInt() == ServerStandIn.SettingsPackage.FestivalGoodId);
        }

        [Theory]
        [InlineData(0, false, true, false)]
        [InlineData(3, false, false, false)]
        [InlineData(0, true, true, true)]
        public void TheNoResourceDialogOffersTheFestivalAdWithinItsLimits(int watched, bool adReady, bool offered, bool started)
        {
            var ad = new FestivalAdController();
            ad.InitSettings(new AdFestivalSettings(DataHelper.GetFestival(ServerStandIn.SettingsPackage.FestivalId).ContentList.Single(content => content.Type == FestivalContentType.SHOW_ADS).GetExtension(ShowAdsFestivalContent.Ext)));
            // The saved state has `watched` views and a last reset at `Now`.
            ad.SetState(AdState(ad.ReplaceId, watched, Now));
            // Naming the controller's placement as ready makes the video manager treat its ad as
            // loaded. It is cleared after the click so later tests see no ready ad.
            Sh.Ad.AdBrirolorIronSourceVideoManager.Instance.ReadyPlacement = adReady ? ad.ReplaceId : null;
            var dialog = Main.Instance.GuiManager.ShowDialog<Sh.Lottery.HasNotFestivalResourceDialog>();
            dialog.Init(ad);
            Assert.Equal(offered, ad.CanShow);

            dialog.OnWatchClick();
            EngineLoop.RunFrame(0.02f);
            Sh.Ad.AdBrirolorIronSourceVideoManager.Instance.ReadyPlacement = null;
            Assert.Equal(started, ad.IsLocked);
            Assert.Equal(!started, Main.Instance.GuiManager.HasDialog<Sh.Lottery.HasNotFestivalResourceDialog>());
            Main.Instance.GuiManager.CloseActiveDialogs();
        }

        [Theory]
        [InlineData(false, 100, 0, false, false)]
        [InlineData(true, 100, 60, true, false)]
        [InlineData(true, 30, 60, false, true)]
        public void ForcingAFestivalZoneResetAsksAgainNearItsEnd(bool enabled, int timeLeft, int warning, bool confirmed, bool warned)
        {
            bool forced = false;
            var dialog = Main.Instance.GuiManager.ShowDialog<Sh.ClientCore.Scripts.UnityUI.Dialogs.PveActionProgress.ForceResetFestivalZoneDialog>();
            // Init takes the time left, 10, the enabled flag, the warning threshold and the
            // callback run on forcing.
            dialog.Init(timeLeft, 10, enabled, warning, () => forced = true);
            dialog.OnForceClick();
            EngineLoop.RunFrame(0.02f);

            Assert.Equal(confirmed, forced);
            Assert.Equal(warned, Main.Instance.GuiManager.HasDialog<Sh.ClientCore.Scripts.UnityUI.Dialogs.PveActionProgress.ForceResetFestivalZoneDialog>());
            if (warned)
            {
                dialog.OnForceClick();
                Assert.True(forced);
            }
            Main.Instance.GuiManager.CloseActiveDialogs();
        }

        [Theory]
        [InlineData(true, 2)]
        [InlineData(false, 1)]
        public void CrusadeRewardNewsAddsTheRewardsOfActiveFestivalsOnly(bool festivalActive, int rewards)
        {
            // Id 99 is not an active festival, so only the base 10-gold reward counts. The active
            // festival adds its 20-gold reward, for 2 rewards.
            int festivalId = festivalActive ? ServerStandIn.SettingsPackage.FestivalId : 99;
            var news = new Sh.UnityUI.Dialogs.News.CustomNews.CrusadeRewardsNewsMessage(new Notification(5, Now), new CrusadeRewardNotification(new[] { GoldReward(10) },
                new[] { new CrusadeRewardNotification.Types.FestivalRewards(festivalId, new[] { GoldReward(20) }) }));
            Assert.Equal(rewards, news.Rewards.Count);

            news.CollectRewards();
            // Collecting sends APPLY_NOTIFICATION for notification 5, the id given in the
            // `Notification`, and opens a chest dialog.
            _game.RunUntil(() => _game.Requests.Any(request => request.Type == BaseRequest.Types.Type.APPLY_NOTIFICATION && request.GetExtension(ApplyNotificationRequest.Cmd).NotificationId == 5), "the notification applied");
            Assert.True(Main.Instance.GuiManager.HasDialog<OpenChestDialog>());
            Main.Instance.GuiManager.CloseActiveDialogs();
        }

        [Fact]
        public void TheTourneyNotEnoughResourcesDialogPointsTheTourneyDialogToTheTourney()
        {
            var tourney = Main.Instance.GuiManager.ShowDialog<Sh.UnityUI.Dialogs.Tourney.TourneyDialog>();
            // Hides the tourney's navigation so the check shows that OK brings it back.
            Field<GameObject>(tourney, "_navigationToTourney").SetActive(false);
            Main.Instance.GuiManager.ShowDialog<Sh.UnityUI.Dialogs.Tourney.TourneyNotEnoughResourcesDialog>().OnOkClick();

            Assert.False(Main.Instance.GuiManager.HasDialog<Sh.UnityUI.Dialogs.Tourney.TourneyNotEnoughResourcesDialog>());
            Assert.True(Field<GameObject>(tourney, "_navigationToTourney").activeSelf);
            Main.Instance.GuiManager.CloseActiveDialogs();
        }

        [Theory]
        [InlineData(false, true)]
        [InlineData(true, false)]
        public void TheTourneyTutorialStartsOnlyOnce(bool shownBefore, bool started)
        {
            string key = Sh.UnityUI.Dialogs.Tourney.TourneyDialogTutorial.TourneyTutorialShowed;
            // The tutorial flag lives in account-dependent shared data. It is saved as shown, or
            // deleted so the tutorial counts as never shown.
            if (shownBefore) SharedData.AccountDependent.SaveBool(key, true); else SharedData.AccountDependent.Delete(key);
            var tourney = Main.Instance.GuiManager.ShowDialog<Sh.UnityUI.Dialogs.Tourney.TourneyDialog>();
            // Adds an empty RewardsBlock child to the tourney dialog before the tutorial is
            // created under it.
            new GameObject("RewardsBlock", typeof(RectTransform)).transform.SetParent(tourney.transform, false);
            var tutorial = UnityEngine.Object.Instantiate(UnityEngine.Resources.Load<Sh.UnityUI.Dialogs.Tourney.TourneyDialogTutorial>("TourneyDialogTutorial"), tourney.transform, false);
            // Starts inactive, so `activeSelf` after `TryStartTutorial` tells whether it started.
            tutorial.gameObject.SetActive(false);
            tutorial.TryStartTutorial();
            Assert.Equal(started, tutorial.gameObject.activeSelf);
            _game.Deliver(() => EngineLoop.RunFrame(0.02f));
            Main.Instance.GuiManager.CloseActiveDialogs();
        }

        [Fact]
        public void AnInvasionShowsItsIconOnTheBattleMapAndItsProgressDialogLeadsToItsPoint()
        {
            // The invasion ends an hour from now; the travel map request makes the client read it.
            _game.Server.State.InvasionEnd = Now + 3600;
            _game.Deliver(Sh.ServerInteraction.Commands.TravelMapCommand.GetTravelMap);
            var screen = OpenGlobalMap();
            var icon = screen.GetComponentInChildren<Sh.UnityUI.Dialogs.PveActionProgress.PveActivityIcon>();
            Assert.True(icon.gameObject.activeSelf);

            _game.Tap(icon.gameObject);
            Sh.UnityUI.Dialogs.Invasions.PveActivityProgressDialog dialog = null;
            Main.Instance.GuiManager.TryPerformActionOnActiveDialog<Sh.UnityUI.Dialogs.Invasions.PveActivityProgressDialog>(shown => dialog = shown);
            Assert.Equal("LID.Invasion.Description", Field<UnityEngine.UI.Text>(dialog, "_description").text);
            Assert.True(Field<RectTransform>(dialog, "_showButton").gameObject.activeSelf);
            _game.Tap(dialog.transform.Find("showButton").gameObject);
            EngineLoop.RunFrame(0.02f);
            // Show selects zone 1 on the battle map.
            Assert.Equal(1, Field<TravelZone>(screen, "_selectedZone").ZoneId);

            // Leaves the map, then delivers a travel map with an expired invasion so the client
            // drops it. Finally it clears the server's field.
            screen.BackToGlobalMap();
            LeaveMap();
            _game.Server.State.InvasionEnd = Now - 1;
            _game.Deliver(Sh.ServerInteraction.Commands.TravelMapCommand.GetTravelMap);
            _game.Server.State.InvasionEnd = 0;
        }

        [Fact]
        public void ASeasonEventShowsTheProgressOfItsZoneOnTheBattleMapHud()
        {
            _game.Server.State.SeasonEvent = ServerStandIn.SettingsPackage.SeasonEventName;
            _game.Deliver(Sh.ServerInteraction.Commands.SeasonEventsCommand.SendGetActiveSeasonEventState);
            var screen = OpenGlobalMap();
            var hud = Field<Sh.ClientCore.Scripts.UnityUI.Screens.BattleMap.PveProgressHud>(screen, "_pveProgressHud");
            // The progress HUD stays hidden until a zone is clicked.
            Assert.False(hud.gameObject.activeSelf);

            screen.OnZoneClicked(1);
            EngineLoop.RunFrame(0.02f);
            Assert.True(hud.gameObject.activeSelf);
            Assert.Equal(ServerStandIn.SettingsPackage.SeasonEventName, Field<UnityEngine.UI.Text>(hud, "_title").text);

            // Clears the season event on the server and tells the client before leaving.
            _game.Server.State.SeasonEvent = null;
            _game.Deliver(Sh.ServerInteraction.Commands.SeasonEventsCommand.SendGetActiveSeasonEventState);
            LeaveMap();
        }

        [Theory]
        [InlineData(null, true)]
        [InlineData(TourneyStateUnavailable.Types.Reason.TOURNEY_UNAVAILABLE_REASON_MAINTENANCE, false)]
        public void TheTourneyStateFromTheServerOpensTheTourneyDialogOrSaysWhyItIsClosed(TourneyStateUnavailable.Types.Reason? reason, bool opened)
        {
            // A null reason means open. Maintenance means closed, shown as
            // "LID.Tourney.Unavailable." followed by the enum name.
            _game.Server.State.TourneyClosedFor = reason;
            _game.Deliver(Sh.ServerInteraction.Commands.TourneyCommands.RequestState);
            _game.Tap(OpenGlobalMap().transform.Find("tourneyRect").gameObject);
            EngineLoop.RunFrame(0.02f);

            Assert.Equal(opened, Main.Instance.GuiManager.HasDialog<Sh.UnityUI.Dialogs.Tourney.TourneyDialog>());
            Assert.Equal(!opened, ((Component)Main.Instance.GuiManager).GetComponentsInChildren<UnityEngine.UI.Text>().Any(text => text.text == "LID.Tourney.Unavailable." + reason));
            // Reopens the tourney on the server and the client so later tests find it available.
            _game.Server.State.TourneyClosedFor = null;
            _game.Deliver(Sh.ServerInteraction.Commands.TourneyCommands.RequestState);
            LeaveMap();
        }

        /// <summary>
        /// Taps the main screen's To Battle button, runs one frame and returns the battle map
        /// screen.
        /// </summary>
        private Sh.UnityUI.Screens.BattleMapScreen OpenGlobalMap()
        {
            _game.Tap(Sh.Game.Instance.GetMainScreen().GetContextButton(ButtonType.ToBattle).Value.button.gameObject);
            EngineLoop.RunFrame(0.02f);
            return Main.Instance.ScreenManager.GetScreen<Sh.UnityUI.Screens.BattleMapScreen>();
        }

        /// <summary>
        /// Closes dialogs, backs out of the battle map and runs one frame to return to the
        /// location.
        /// </summary>
        private static void LeaveMap()
        {
            Main.Instance.GuiManager.CloseActiveDialogs();
            Main.Instance.ScreenManager.GetScreen<Sh.UnityUI.Screens.BattleMapScreen>().HandleBack();
            EngineLoop.RunFrame(0.02f);
        }

        /// <summary>A tap on the festival's object on the location that opens its shop of the type.</summary>
        private void TapFestivalObject(FestivalShopVisual.Types.Type shopType)
        {
            // `Single` asserts that the festival has exactly one location object of this shop
            // type.
            var festival = DataHelper.GetFestival(ServerStandIn.SettingsPackage.FestivalId).ContentList.Where(content => content.Type == FestivalContentType.OBJECT_ON_LOCATION)
                .Select(content => content.GetExtension(ObjectOnLocationFestivalContent.Ext)).Single(content => content.ShopType == shopType);
            // Taps the centre of the object's cell: x = (X + 0.5) × cell width, so X = 3 with
            // width 2 gives 7, projected through the main camera.
            _game.TapScreen(Camera.main.WorldToScreenPoint(new Vector3((festival.X + 0.5f) * Sh.Rooms.LocationRooms.CellSize.x, (festival.Y + 0.5f) * Sh.Rooms.LocationRooms.CellSize.y, 0f)));
        }

        /// <summary>
        /// A SHOW_ADS content state holding one entry: placement, watched count and last reset
        /// time.
        /// </summary>
        private static FestivalContentState AdState(string placement, int watched, int lastReset)
        {
            FestivalContentState state = new FestivalContentState(FestivalContentType.SHOW_ADS);
            state.SetExtension(FestivalAdsState.Ext, new FestivalAdsState(new FestivalAdsEntry(placement, watched, lastReset)));
            return state;
        }

        /// <summary>
        /// A resources reward holding a single gold value of `amount`.
        /// </summary>
        private static Reward GoldReward(int amount)
        {
            Reward reward = new Reward(Reward.Types.Type.RESOURCES_REWARD);
            reward.SetExtension(ResourcesReward.Ext, new ResourcesReward(new Sh.Settings.Resources(new[] { new Sh.Settings.Resources.Types.ResourceValue(ResourceType.GOLD, amount) })));
            return reward;
        }
    }
}

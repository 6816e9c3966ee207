/*
 * Tests the battle map on one running game. Each test enters from the main screen's ToBattle
 * button through OpenGlobalMap and exits through Leave, so the next test starts on the main screen
 * again. Tests check what the screen, its zone and point views and its dialogs show.
 * _game.Requests shows what the client sent, and _game.Server.State shows what the server holds.
 * Tests that change shared state put it back before leaving: localization, the travel map (through
 * ReloadTravelMap), local food and the tourney state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Scripts.UnityUI.Dialogs;
using Sh;
using Sh.BattleMap;
using Sh.ServerInteraction;
using Sh.ServerInteraction.Commands;
using Sh.UI.BattleMap;
using Sh.UnityUI;
using Sh.UnityUI.Dialogs;
using Sh.UnityUI.Dialogs.Components;
using Sh.UnityUI.Screens;
using Sh.UnityUI.Screens.BattleMap;
using Sh.UnityUI.Screens.MainScreen;
using Sh.UnityUI.Tooltips;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Game.Tests.GameViews;

namespace Game.Tests
{
    /// <summary>One running game; each test opens the battle map from the main screen and leaves it by the back key.</summary>
    [Collection("Engine")]
    public class BattleMapTests : IClassFixture<RunningGame>
    {
        private readonly RunningGame _game;

        public BattleMapTests(RunningGame game)
        {
            _game = game;
        }

        private BattleMapScreen OpenGlobalMap()
        {
            // Value throws if the main screen has no ToBattle context button. A single frame of
            // 0.02 lets the map screen open before it is fetched.
            _game.Tap(Sh.Game.Instance.GetMainScreen().GetContextButton(ButtonType.ToBattle).Value.button.gameObject);
            EngineLoop.RunFrame(0.02f);
            return Main.Instance.ScreenManager.GetScreen<BattleMapScreen>();
        }

        private static void Leave()
        {
            // Dialogs are closed before the back action, so HandleBack acts on the map screen with
            // nothing left open above it.
            Main.Instance.GuiManager.CloseActiveDialogs();
            Main.Instance.ScreenManager.GetScreen<BattleMapScreen>().HandleBack();
            EngineLoop.RunFrame(0.02f);
        }

        [Fact]
        public void TheGlobalMapShowsItsZonesAndAZoneMapShowsItsPointsUntilBack()
        {
            BattleMapScreen screen = OpenGlobalMap();
            // Names are sorted because the order of the views is not part of the check.
            Assert.Equal(new[] { "CrusadeZone", "TourneyZone", "zone_1" }, screen.GetComponentsInChildren<ZoneView>().Select(view => view.name).OrderBy(n => n).ToArray());

            screen.OnZoneClicked(1);
            // A frame has to pass before the global map's zone views are gone and the zone's point
            // views exist.
            EngineLoop.RunFrame(0.02f);
            Assert.Empty(screen.GetComponentsInChildren<ZoneView>());
            Assert.Equal(new[] { "TravelPoint1", "TravelPoint101", "TravelPoint2", "TravelPoint3" }, screen.GetComponentsInChildren<TravelPointView>().Select(view => view.name).OrderBy(n => n).ToArray());

            screen.BackToGlobalMap();
            EngineLoop.RunFrame(0.02f);
            Assert.Empty(screen.GetComponentsInChildren<TravelPointView>());
            Assert.Equal(3, screen.GetComponentsInChildren<ZoneView>().Length);
            Leave();
        }

        [Fact]
        public void ATravelZoneViewCountsItsPassedPveAndItsPvpPointsFromTheTravelMap()
        {
            // Only the two format strings are given, so the counters read as plain text while
            // every other key shows as itself, for example "passed 1/2" with "1/2" filled into
            // "{0}".
            Localization.Load(new Dictionary<string, string> { { "LID.TravelMap.PointCompleted", "passed {0}" }, { "LID.TravelMap.PvPEnemys", "{0} enemies" } });
            BattleMapScreen screen = OpenGlobalMap();
            // The response lists point 1 as passed and carries no PvP data. The zone therefore
            // counts 1 of its 2 PvE points and shows no enemies line.
            Main.Instance.TravelMap.Init(new TravelMapResponse(null, null, null, new[] { 1 }));
            Assert.Equal(new[] { "LID.Zones.First", "LID.Zones.First", "passed 1/2" }, Texts(ZoneOne(screen)));

            // Data fetched again from _game.Server has no passed points and one PvP opponent, so
            // the counts become 0/2 and "1 enemies".
            ReloadTravelMap();
            Assert.Equal(new[] { "LID.Zones.First", "LID.Zones.First", "passed 0/2", "1 enemies" }, Texts(ZoneOne(screen)));
            // An empty dictionary leaves later tests with no localized strings, where keys show as
            // themselves.
            Localization.Load(new Dictionary<string, string>());
            Leave();
        }

        /// <summary>A passed PvE point and a PvP point without an opponent say so instead of opening their travel info.</summary>
        [Theory]
        [InlineData(1, "LID.PveCompleted")]
        [InlineData(101, "LID.TravelMap.PointUnavailable")]
        public void APassedPveOrAnEmptyPvpPointOpensNothing(int pointId, string message)
        {
            OpenGlobalMap();
            Main.Instance.TravelMap.Init(new TravelMapResponse(null, null, null, new[] { 1 }));
            // Point 1 is passed in the data just loaded, and point 101 has no opponent in it.
            Main.Instance.TravelMap.ShowZoneMapPoint(1, pointId);
            // The message is looked for among all texts under the GUI manager, since it is not
            // inside any travel dialog.
            Assert.Contains(message, Texts((Component)Main.Instance.GuiManager));
            Assert.False(Main.Instance.GuiManager.HasDialog<TravelInfoDialog>());
            Assert.Null(UnityEngine.Object.FindObjectOfType<PvpTravelPointTooltip>());
            // The travel map is reloaded from the server so that the passed point set here does
            // not carry over.
            ReloadTravelMap();
            Leave();
        }

        private void ReloadTravelMap()
        {
            bool received = false;
            // The handler is attached before the request is sent so that a reply arriving at once
            // is not missed. It is detached afterwards so that it fires for no later load.
            Action onTravelMap = () => received = true;
            TravelMapCommand.OnTravelMapDataInitialized += onTravelMap;
            TravelMapCommand.GetTravelMap();
            // RunUntil keeps the game running until the flag is set.
            _game.RunUntil(() => received, "the travel map");
            TravelMapCommand.OnTravelMapDataInitialized -= onTravelMap;
        }

        private static ZoneView ZoneOne(BattleMapScreen screen)
        {
            return screen.GetComponentsInChildren<ZoneView>().Single(view => view.name == "zone_1");
        }

        [Theory]
        [InlineData(1)]
        [InlineData(3)]
        public void SelectingAPveOrFestivalPointOpensItsTravelInfoWithItsMobs(int pointId)
        {
            OpenGlobalMap();
            Main.Instance.TravelMap.ShowZoneMapPoint(1, pointId);
            TravelInfoDialog dialog = null;
            // The call returns true only when the active dialog is a TravelInfoDialog, and it
            // passes the dialog out.
            Assert.True(Main.Instance.GuiManager.TryPerformActionOnActiveDialog<TravelInfoDialog>(d => dialog = d));
            Assert.Contains("LID.Points." + pointId, Texts(dialog));
            // Each point shows one enemy slot named after ten times its id, so point 1 shows
            // "Enemy10" and point 3 shows "Enemy30".
            Assert.Equal(new[] { "Enemy" + pointId * 10 }, dialog.GetComponentsInChildren<EnemySlot>().Select(slot => slot.name).ToArray());
            Leave();
        }

        [Fact]
        public void SelectingAPvpPointAsksForItsOpponentAndShowsItUntilAFingerOnTheLocation()
        {
            BattleMapScreen screen = OpenGlobalMap();
            screen.OnZoneClicked(1);
            // The click is run through _game.Deliver. After that, the GET_PVP_POINT_INFO request
            // it sent and the tooltip filled from the server's opponent for point 101 are both
            // checked.
            _game.Deliver(() => screen.OnPointClicked(Sh.DataHelper.GetTravelPointById(101)));
            Assert.Equal(101, _game.Requests.Last(request => request.Type == BaseRequest.Types.Type.GET_PVP_POINT_INFO).GetExtension(TravelPointRequest.Cmd).PointId);
            PvpTravelPointTooltip tooltip = UnityEngine.Object.FindObjectOfType<PvpTravelPointTooltip>();
            Assert.Contains("Opponent " + _game.Server.State.PvpOpponents[101], Texts(tooltip));
            // A tap on the location away from the tooltip must close the tooltip.
            _game.TapScreen(new Vector2(1000f, 200f));
            // The test uses == and not Assert.Null, because a destroyed Unity object is still a
            // reference and only Unity's overloaded == reports it as null.
            Assert.True(tooltip == null);
            Leave();
        }

        /// <summary>Crusades are on in the settings and the throne room allows them: the ship is available, its kraken offering the free run.</summary>
        [Fact]
        public void TheGlobalMapShowsTheDefaultIslandAndAnAvailableCrusadeShipWithAFreeRun()
        {
            OpenGlobalMap();
            GlobalMapView map = Sh.Game.Instance.Location.BattleMapViews.ShowGlobalMap();
            // Every default island object must be active and every festival one inactive, since no
            // festival is running.
            Assert.True(map.island.defaultIslandObjects.All(island => island.activeSelf));
            Assert.True(map.island.festivalIslandObjects.All(island => !island.activeSelf));
            Transform ship = map.transform.Find("Ship");
            EngineLoop.RunFrame(0.02f);
            EngineLoop.RunFrame(0.02f);
            // The kraken shows once the ship has been set up over the two frames before, with its
            // cannons' animator left off.
            Assert.True(ship.Find("kraken").gameObject.activeSelf);
            Assert.False(ship.Find("cannons").GetComponent<Animator>().enabled);
            Leave();
        }

        [Fact]
        public void ADuelsTravelInfoSumsTheInitiatorsPowerAndGoStartsTheBattle()
        {
            UnitEntry unit = new UnitEntry(new[] { new Sh.Settings.UnitStatValue(Sh.Settings.UnitStat.FIGHTER, 10) });
            bool started = false;
            TravelInfoDialog dialog = Main.Instance.GuiManager.ShowDialog<TravelInfoDialog>();
            // The callback only records that Go started the battle.
            dialog.InitDuel(new DuelBidInfoResponse(new[] { unit, unit }), () => started = true);
            Assert.Contains("50", Texts(dialog));
            _game.Tap(dialog.transform.Find("GoButton").gameObject);
            Assert.True(started);
            // Go must also close the travel info dialog.
            Assert.False(Main.Instance.GuiManager.HasDialog<TravelInfoDialog>());
        }

        [Theory]
        [InlineData("", "LID.PveMobDescription.Default")]
        [InlineData("LID.Mobs.Orc", "LID.Mobs.Orc")]
        public void APveMobDescriptionShowsTheMobsClassAndDescription(string description, string shown)
        {
            PveMobDescription dialog = Main.Instance.GuiManager.ShowDialog<PveMobDescription>();
            dialog.Init(new BattleObject(7, BattleObject.Types.Side.DEFENDER), new Sh.Settings.BattleClass(description: "LID.Classes.Tank"), description);
            Assert.Contains("LID.Classes.Tank", Texts(dialog));
            Assert.Contains(shown, Texts(dialog));
            // A click anywhere on the dialog closes it.
            dialog.OnClick();
            Assert.False(Main.Instance.GuiManager.HasDialog<PveMobDescription>());
        }

        /// <summary>
        /// Go on the second point's travel info pays its food and fights its battle, which the mob's stats win: the end screen offers no recovery
        /// (no video is preloaded), its replay plays the same battle again without finishing it anew, and its home button brings back the location.
        /// </summary>
        [Fact]
        public void GoOnAPointItsUnitsLoseFightsItsBattleToTheEndScreenWithoutTheRecoveryOfferTheReplayAndHome()
        {
            OpenGlobalMap();
            Main.Instance.TravelMap.ShowZoneMapPoint(1, 2);
            // The server's food is read before Go so that the payment can be checked.
            int food = _game.Server.State.Amount(Sh.Settings.ResourceType.FOOD);
            Main.Instance.GuiManager.TryPerformActionOnActiveDialog<TravelInfoDialog>(dialog => _game.Tap(dialog.transform.Find("GoButton").gameObject));
            BattleEndScreen screen = _game.EndScreen();
            // The last GO_TO_TRAVEL_POINT request must name point 2.
            Assert.Equal(2, _game.Requests.Last(request => request.Type == BaseRequest.Types.Type.GO_TO_TRAVEL_POINT).GetExtension(TravelPointRequest.Cmd).PointId);
            // Go must take exactly the point's food price on the server.
            Assert.Equal(food - Sh.DataHelper.GetTravelPointById(2).FoodPrice, _game.Server.State.Amount(Sh.Settings.ResourceType.FOOD));
            // The last request sent reports the battle result, and it must be a defeat.
            Assert.Equal(Sh.Settings.BattleResultType.DEFEAT, _game.Requests.Last().GetExtension(BattleResult.Cmd).Result);
            Assert.Contains("LID.Window.BattleEnd.Defeat", Texts(screen));
            Assert.Null(screen.GetComponentInChildren<BattleEndLossRecoveryContent>());

            // Finish requests are counted before the replay, so a replay that sent one of its own
            // would change the count.
            int finished = _game.Requests.Count(request => request.Type == BaseRequest.Types.Type.FINISH_BATTLE);
            _game.Tap(screen.transform.Find("buttonsContainer/replayButton").gameObject);
            // The end screen is destroyed when the replay starts, and another one appears when the
            // replay ends.
            _game.RunUntil(() => screen == null, "the replay");
            screen = _game.EndScreen();
            Assert.Contains("LID.Window.BattleEnd.Defeat", Texts(screen));
            Assert.Null(screen.GetComponentInChildren<BattleEndLossRecoveryContent>());
            Assert.Equal(finished, _game.Requests.Count(request => request.Type == BaseRequest.Types.Type.FINISH_BATTLE));

            // Home leaves the map entirely, so this test calls no Leave and only reloads the
            // travel map.
            _game.Tap(screen.transform.Find("buttonsContainer/homeButton").gameObject);
            _game.RunUntilTheLocation();
            Assert.Equal(food - 5, Sh.Game.Instance.Location.OurResources.Current[Sh.Settings.ResourceType.FOOD]);
            ReloadTravelMap();
        }

        [Fact]
        public void GoWithoutEnoughFoodIsRefusedWithAMessage()
        {
            int food = _game.Server.State.Amount(Sh.Settings.ResourceType.FOOD);
            // Adding (3 − food) sets the location's own food to exactly 3; for example, 40 becomes
            // 40 − 37 = 3. The server's amount is left unchanged.
            Sh.Game.Instance.Location.OurResources.DeltaResources(new ResourcesCollection(Sh.Settings.ResourceType.FOOD, 3 - food));
            OpenGlobalMap();
            Main.Instance.TravelMap.ShowZoneMapPoint(1, 2);
            TravelInfoDialog dialog = null;
            Main.Instance.GuiManager.TryPerformActionOnActiveDialog<TravelInfoDialog>(shown => dialog = shown);
            _game.Tap(dialog.transform.Find("GoButton").gameObject);

            // The refusal is shown by the GUI manager while the travel info dialog stays open.
            Assert.Contains("LID.Errors.NotEnoughResources", Texts((Component)Main.Instance.GuiManager));
            Assert.True(Main.Instance.GuiManager.HasDialog<TravelInfoDialog>());
            // The server's food is unchanged, so no payment was made.
            Assert.Equal(food, _game.Server.State.Amount(Sh.Settings.ResourceType.FOOD));
            // Adding (food − 3) brings the local amount back to what the server holds.
            Sh.Game.Instance.Location.OurResources.DeltaResources(new ResourcesCollection(Sh.Settings.ResourceType.FOOD, food - 3));
            Leave();
        }

        /// <summary>The tourney zone is locked by its requirements and disabled by maintenance or switching off: either hides its fight; any other state shows it.</summary>
        [Theory]
        [InlineData(null, true)]
        [InlineData(Sh.ServerInteraction.TourneyStateUnavailable.Types.Reason.TOURNEY_UNAVAILABLE_REASON_REQUIREMENTS, false)]
        [InlineData(Sh.ServerInteraction.TourneyStateUnavailable.Types.Reason.TOURNEY_UNAVAILABLE_REASON_DISABLED, false)]
        public void TheTourneyZoneShowsItsFightOnlyWhileTheTourneyIsOpen(Sh.ServerInteraction.TourneyStateUnavailable.Types.Reason? reason, bool open)
        {
            // A null reason means the tourney is open, and any given reason closes it. Delivering
            // RequestState lets the client learn the state before the map opens.
            _game.Server.State.TourneyClosedFor = reason;
            _game.Deliver(TourneyCommands.RequestState);
            BattleMapScreen screen = OpenGlobalMap();
            Assert.Equal(open, Sh.Game.Instance.Location.BattleMapViews.TourneyFightAnimation.activeSelf);
            ZoneView zone = screen.GetComponentsInChildren<ZoneView>().Single(view => view.name == "TourneyZone");
            // The zone's private tape title object shows only while the tourney is closed.
            Assert.Equal(!open, ((GameObject)typeof(ZoneView).GetField("_tapeTitleObject", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(zone)).activeSelf);
            _game.Server.State.TourneyClosedFor = null;
            // The tourney is reopened and the state delivered again, so later tests see an open
            // tourney.
            _game.Deliver(TourneyCommands.RequestState);
            Leave();
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void TheGlobalMapsPortalAndTourneyOpenTheirDialogs(bool portal)
        {
            // The portal state is fetched first so that the portal has its data when clicked.
            _game.Deliver(PortalCommands.SendGetPortalState);
            OpenGlobalMap();
            GlobalMapView map = Sh.Game.Instance.Location.BattleMapViews.ShowGlobalMap();
            if (portal) map.PortalClicked(); else map.TourneyClicked();
            Assert.Equal(portal, Main.Instance.GuiManager.HasDialog<Sh.UnityUI.Portal.PortalDialog>());
            // Each click must open its own dialog and not the other one.
            Assert.Equal(!portal, Main.Instance.GuiManager.HasDialog<Sh.UnityUI.Dialogs.Tourney.TourneyDialog>());
            Leave();
        }
    }
}

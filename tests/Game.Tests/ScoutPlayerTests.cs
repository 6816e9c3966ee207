/*
 * Drives PvP scouting through the game's UI in a game of its own. The Scout helper taps the main
 * screen's battle button, opens zone 1 and travel point 101 on the battle map, waits for the PvP
 * tooltip's scout button to show, taps it with a finger and waits for a visit location with a
 * ScoutScreen. One test attacks from that screen and comes home from the battle end screen; the
 * other removes the food so the attack is refused. BattleNavigationTests adds a battle navigation
 * to the settings and checks whether the tutorial schedules the go-to-battle step. Each test ends
 * back at the player's location because the fixture's game carries over to the next test.
 */
using System.Linq;
using ServerStandIn;
using Sh;
using Sh.ServerInteraction;
using Sh.ServerInteraction.Commands;
using Sh.LocationState;
using Sh.Tutorial;
using Sh.UnityUI;
using Sh.UnityUI.Screens;
using Sh.UnityUI.Tooltips;
using Welrevel.Settings;
using Xunit;

namespace Game.Tests
{
    /// <summary>A game of its own (a class fixture is made per class): scouting leaves the player's location.</summary>
    [Collection("Engine")]
    public class ScoutPlayerTests : IClassFixture<RunningGame>
    {
        /// <summary>
        /// The game this class's tests share; each test must leave it at the player's own location.
        /// </summary>
        private readonly RunningGame _game;

        public ScoutPlayerTests(RunningGame game)
        {
            _game = game;
        }

        /// <summary>
        /// The PvP point's tooltip scouts its opponent (a finger on its button), whose location shows the scout screen: attack fights the PvP battle to its end screen,
        /// whose home button brings back the player's location; scouted again, go home leaves the visit.
        /// </summary>
        [Fact]
        public void APvpPointsOpponentIsScoutedAttackedAndLeftWithGoHome()
        {
            ScoutScreen screen = Scout();
            // The scouted location must carry travel point 101, the one picked on the map.
            Assert.Equal(101, ((ScoutedLocation)Sh.Game.Instance.Location).PvpPoint.PointId);
            _game.Tap(screen.transform.Find("VisitAttack").gameObject);
            // Waits for the PvP battle to reach its end screen after the attack tap.
            BattleEndScreen end = _game.EndScreen();
            BattleInitialState battle = Main.Instance.BattleState.CurrentBattle.InitialState;
            // The tuple checks battle type, point and defender in one comparison; the defender
            // must be the opponent the server holds for point 101.
            Assert.Equal((Sh.Settings.BattleType.PVP_BATTLE_TYPE, 101, _game.Server.State.PvpOpponents[101]), (battle.BattleType, battle.TravelPointId, battle.Defender.Id));

            _game.Tap(end.transform.Find("buttonsContainer/homeButton").gameObject);
            // Waits until the player's normal location is back in its default state before
            // scouting again.
            _game.RunUntil(() => Sh.Game.IsOurNormalLocation() && Sh.Game.Instance.Location.GetState() is MainStateDefault, "the player's location");
            // A second scout after coming home shows the path can be repeated, and go home must
            // leave the visit without a battle.
            _game.Tap(Scout().transform.Find("VisitGoHome").gameObject);
            _game.RunUntil(() => Sh.Game.IsOurNormalLocation() && Sh.Game.Instance.Location.GetState() is MainStateDefault, "the player's location");
        }

        /// <summary>The scout screen's attack without the point's food is refused with the message the travel info gives, and the screen stays.</summary>
        [Fact]
        public void AttackWithoutEnoughFoodIsRefusedAndTheScoutScreenStays()
        {
            ScoutScreen screen = Scout();
            int food = Sh.Game.Instance.Location.OurResources.Current[Sh.Settings.ResourceType.FOOD];
            // Adds 3 - food so exactly 3 food is left (with 50 food it adds -47); the test relies
            // on 3 being less than the attack needs.
            Sh.Game.Instance.Location.OurResources.DeltaResources(new ResourcesCollection(Sh.Settings.ResourceType.FOOD, 3 - food));
            // The count of GO_TO_TRAVEL_POINT requests before the tap, to show the refused attack
            // sends none.
            int goes = _game.Requests.Count(request => request.Type == BaseRequest.Types.Type.GO_TO_TRAVEL_POINT);
            _game.Tap(screen.transform.Find("VisitAttack").gameObject);

            // The error text is searched for anywhere under the GuiManager's objects.
            Assert.Contains("LID.Errors.NotEnoughResources", GameViews.Texts((UnityEngine.Component)Main.Instance.GuiManager));
            // An empty Deliver lets the game run on before the screen and the request count are
            // checked, so a request sent late would still be counted.
            _game.Deliver(() => { });
            Assert.Same(screen, Main.Instance.ScreenManager.GetScreen<ScoutScreen>());
            Assert.Equal(goes, _game.Requests.Count(request => request.Type == BaseRequest.Types.Type.GO_TO_TRAVEL_POINT));
            // Leaves the visit so the next test starts at the player's location.
            _game.Tap(screen.transform.Find("VisitGoHome").gameObject);
            _game.RunUntil(() => Sh.Game.IsOurNormalLocation() && Sh.Game.Instance.Location.GetState() is MainStateDefault, "the player's location");
        }

        private ScoutScreen Scout()
        {
            // Value throws if the main screen has no ToBattle context button.
            _game.Tap(Sh.Game.Instance.GetMainScreen().GetContextButton(ButtonType.ToBattle).Value.button.gameObject);
            BattleMapScreen map = Main.Instance.ScreenManager.GetScreen<BattleMapScreen>();
            map.OnZoneClicked(1);
            map.OnPointClicked(DataHelper.GetTravelPointById(101));
            // The scout button is found while still hidden; it becomes active once the opponent's
            // info has arrived.
            UnityEngine.GameObject scout = UnityEngine.Object.FindObjectOfType<PvpTravelPointTooltip>().transform.Find("content/scoutButton").gameObject;
            _game.RunUntil(() => scout.activeInHierarchy, "the opponent's info");
            // Tapped with a finger, as the doc comment above the first test describes.
            _game.TapWithFinger(scout);
            ScoutScreen screen = null;
            // The screen is assigned inside the condition, so the one that passed the check is
            // returned.
            _game.RunUntil(() => Sh.Game.IsVisitLocation() && (screen = Main.Instance.ScreenManager.GetScreen<ScoutScreen>()) != null, "the scout screen");
            return screen;
        }
    }

    [Collection("Engine")]
    public class BattleNavigationTests : IClassFixture<RunningGame>
    {
        public BattleNavigationTests(RunningGame game)
        {
            // Fetches the travel map before each test, so the open points are known when
            // navigation starts.
            game.Deliver(TravelMapCommand.GetTravelMap);
        }

        /// <summary>The stand-in's nearest open PvE point lies in zone 1.</summary>
        [Theory]
        [InlineData(1, true)]
        [InlineData(2, false)]
        public void GoToBattleStepIsScheduledOnlyForTheZoneOfTheNearestOpenPoint(int zoneId, bool scheduled)
        {
            // One navigation for the given zone, for PVE points, with an arrow shown for 60
            // seconds.
            Sh.Settings.Settings navigations = new Sh.Settings.Settings(battleNavigation: new[] { new BattleNavigation(zoneId,
                new BattleNavigation.Types.Navigation(battleTypes: new[] { (int)Sh.Settings.TravelPoint.Types.Type.PVE }, showArrowSeconds: 60f)) });
            // Serialized protocol buffer messages merge when concatenated, so the navigation is
            // added to the package's settings rather than replacing them.
            DataHelper.LoadSettings(SettingsPackage.Build().ToByteArray().Concat(navigations.ToByteArray()).ToArray());
            // Scheduled actions are cleared before so only this navigation's step can be found,
            // and after so it does not reach later tests.
            ScheduledTutorialEntity.ClearAll();

            DataHelper.BattleNavigations.TryStartNavigation();

            Assert.Equal(scheduled, ScheduledTutorialEntity.GetCurrentActions().OfType<GoToAvailableBattleTutorialAction>().Any());
            ScheduledTutorialEntity.ClearAll();
        }
    }
}

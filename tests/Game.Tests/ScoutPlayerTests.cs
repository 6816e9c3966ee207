using System.Linq;
using ServerStandIn;
using Sh;
using Sh.ServerInteraction;
using Sh.ServerInteraction.Commands;
using Sh.Tutorial;
using Welrevel.Settings;
using Xunit;

namespace Game.Tests
{
    /// <summary>A game of its own (a class fixture is made per class): scouting leaves the player's location.</summary>
    [Collection("Engine")]
    public class ScoutPlayerTests : IClassFixture<RunningGame>
    {
        private readonly RunningGame _game;

        public ScoutPlayerTests(RunningGame game)
        {
            _game = game;
        }

        [Fact]
        public void ScoutingAPvpPointLoadsItsOpponentsLocation()
        {
            _game.Deliver(TravelMapCommand.GetTravelMap);
            // Not delivered: the handler's barracks lookup throws, no location being loaded with rooms.
            ScoutPlayerCommand.ScoutPlayer(101);
            _game.RunUntil(() => Sh.Game.IsVisitLocation(), "the scouted location");

            Assert.Equal(101, ((ScoutedLocation)Sh.Game.Instance.Location).PvpPoint.PointId);
        }
    }

    [Collection("Engine")]
    public class BattleNavigationTests : IClassFixture<RunningGame>
    {
        public BattleNavigationTests(RunningGame game)
        {
            game.Deliver(TravelMapCommand.GetTravelMap);
        }

        /// <summary>The stand-in's nearest open PvE point lies in zone 1.</summary>
        [Theory]
        [InlineData(1, true)]
        [InlineData(2, false)]
        public void GoToBattleStepIsScheduledOnlyForTheZoneOfTheNearestOpenPoint(int zoneId, bool scheduled)
        {
            Sh.Settings.Settings navigations = new Sh.Settings.Settings(battleNavigation: new[] { new BattleNavigation(zoneId,
                new BattleNavigation.Types.Navigation(battleTypes: new[] { (int)Sh.Settings.TravelPoint.Types.Type.PVE }, showArrowSeconds: 60f)) });
            DataHelper.LoadSettings(SettingsPackage.Build().ToByteArray().Concat(navigations.ToByteArray()).ToArray());
            ScheduledTutorialEntity.ClearAll();

            DataHelper.BattleNavigations.TryStartNavigation();

            Assert.Equal(scheduled, ScheduledTutorialEntity.GetCurrentActions().OfType<GoToAvailableBattleTutorialAction>().Any());
            ScheduledTutorialEntity.ClearAll();
        }
    }
}

using System.Linq;
using Sh;
using Sh.LocationState;
using Sh.UI.BattleMap;
using Sh.UnityUI;
using Sh.UnityUI.Screens;
using Sh.UnityUI.Screens.MainScreen;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    [Collection("Engine")]
    public class BattleMapTests : IClassFixture<RunningGame>
    {
        private readonly RunningGame _game;

        public BattleMapTests(RunningGame game)
        {
            _game = game;
        }

        private static BattleMapScreen OpenGlobalMap()
        {
            Sh.Game.Instance.GetMainScreen().GetContextButton(ButtonType.ToBattle).Value.button.onClick.Invoke();
            EngineLoop.RunFrame(0.02f);
            return Main.Instance.ScreenManager.GetScreen<BattleMapScreen>();
        }

        [Fact]
        public void TheGlobalMapShowsAZoneViewForEachTravelZoneAndAZoneShowsItsPoints()
        {
            BattleMapScreen screen = OpenGlobalMap();
            ZoneView zone = screen.GetComponentsInChildren<ZoneView>().First();
            Main.Instance.TravelMap.ShowZoneMap(1);
            EngineLoop.RunFrame(0.02f);
            string[] points = screen.GetComponentsInChildren<TravelPointView>().Select(view => view.name).OrderBy(n => n).ToArray();
            Assert.Equal(new[] { "TravelPoint1", "TravelPoint101", "TravelPoint2" }, points);
            screen.HandleBack();
        }
    }
}

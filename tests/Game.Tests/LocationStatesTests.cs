using System.Collections.Generic;
using System.Linq;
using Sh;
using Sh.Clans.Data;
using Sh.LocationState;
using Sh.ServerInteraction;
using Sh.UnityUI;
using Sh.UnityUI.Screens;
using Sh.UnityUI.Screens.MainScreen;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>One running game for the class (a second game in one process is not started); each reload leaves it in the default state.</summary>
    [Collection("Engine")]
    public class LocationStatesTests : IClassFixture<RunningGame>
    {
        private readonly RunningGame _game;

        public LocationStatesTests(RunningGame game)
        {
            _game = game;
        }

        [Fact]
        public void ResumingFromAPauseReloadsTheLocationWithANewSession()
        {
            string session = Sh.ServerInteraction.ServerConnector.Instance.GetSessionId();
            ReloadAndWait("FromPause", () =>
            {
                EngineLoop.SendApplicationPause(true);
                EngineLoop.RunFrame(0.02f);
                EngineLoop.SendApplicationPause(false);
            });
            Assert.NotEqual(session, Sh.ServerInteraction.ServerConnector.Instance.GetSessionId());
        }

        [Fact]
        public void GoingHomeFromTheBattleEndScreenReloadsTheLocation()
        {
            ReloadAndWait("ReturnFromBattle", () => Main.Instance.ScreenManager.ShowScreen<BattleEndScreen>().HandleBack());
        }

        [Fact]
        public void ToBattleOpensTheBattleMapAndTheBackKeyReturnsToTheDefaultState()
        {
            Sh.Game.Instance.GetMainScreen().GetContextButton(ButtonType.ToBattle).Value.button.onClick.Invoke();
            Assert.IsType<MainStateBattleMap>(Sh.Game.Instance.Location.GetState());
            Assert.True(Main.Instance.ScreenManager.IsCurrentScreen<BattleMapScreen>());

            EngineLoop.PressKey(KeyCode.Escape);
            EngineLoop.RunFrame(0.02f);
            Assert.Same(MainStateDefault.Instance, Sh.Game.Instance.Location.GetState());
            Assert.True(Main.Instance.ScreenManager.IsCurrentScreen<MainScreen>());
        }

        [Fact]
        public void TheClanWarsButtonOpensTheMapOfTheClansWarAndLeavingTheClanReturnsToTheDefaultState()
        {
            _game.Server.State.Clans[1].ClanWarId = 5;
            _game.Deliver(() => Main.Instance.Session.ClanManager.TryJoinClan(new ClanData(new ClanInfo(1))));
            Sh.Game.Instance.GetMainScreen().TryRefreshMainButtons();
            Sh.Game.Instance.GetMainScreen().GetContextButton(ButtonType.ClanWarsActive).Value.button.onClick.Invoke();
            Assert.IsType<MainStateClanWarMap>(Sh.Game.Instance.Location.GetState());
            Assert.True(Main.Instance.ScreenManager.IsCurrentScreen<ClanWarMapScreen>());

            _game.Deliver(Main.Instance.Session.ClanManager.LeaveClan);
            Assert.Same(MainStateDefault.Instance, Sh.Game.Instance.Location.GetState());
            Assert.True(Main.Instance.ScreenManager.IsCurrentScreen<MainScreen>());
        }

        private void ReloadAndWait(string reason, System.Action start)
        {
            List<string> logs = new List<string>();
            Application.LogCallback onLog = (text, stack, type) => logs.Add(text);
            Application.logMessageReceived += onLog;
            start();
            _game.RunUntil(() => logs.Contains("LoadLocationTask: location loaded after reload " + reason), "the reload " + reason);
            Application.logMessageReceived -= onLog;

            Assert.Same(MainStateDefault.Instance, Sh.Game.Instance.Location.GetState());
            Assert.True(Main.Instance.ScreenManager.IsCurrentScreen<MainScreen>());
            // The reloaded location is a new one: no state of the old one is left after its GUI is gone,
            // and its scene took the old one's rooms.
            Assert.DoesNotContain("MainStateBase.DisableButtons no main screen", logs);
            Assert.Equal(Sh.Game.Instance.Location.Rooms.Count(), Object.FindObjectsOfType<Sh.Rooms.RoomBase>().Length);
        }
    }
}

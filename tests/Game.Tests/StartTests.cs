using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using ServerStandIn;
using Sh;
using Sh.Settings;
using Sh.LocationState;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Tests in the same xUnit collection never run in parallel, which keeps the shared static
    /// engine loop to one test at a time.
    /// </summary>
    [Collection("Engine")]
    public class StartTests
    {
        /// <summary>
        /// Both waits read the same stopwatch, so 30 seconds bounds the whole startup, not each
        /// wait.
        /// </summary>
        private static readonly TimeSpan Limit = TimeSpan.FromSeconds(30);

        [Fact]
        public void MainAuthorizesLoadsTheSettingsAndEntersTheLocation()
        {
            // As RunningGame does: the previous game's session lets go of the static events.
            if (Main.Instance != null && Main.Instance.Session != null) Main.Instance.Session.Dispose();
            EngineLoop.Reset();
            // The game is given the URL read back from the started server, not one built from the
            // argument.
            using (GameServer server = GameServer.Start(0))
            {
                GameSettings.GameUrls = new GameUrls(server.Url);
                SceneManager.LoadScene("Location");
                new GameObject("Main", typeof(Main));

                Stopwatch clock = Stopwatch.StartNew();
                // Each pass checks the limit before running one 0.02-second frame, so a stuck
                // startup fails with this message instead of hanging; the short sleep gives the
                // server time to answer between frames.
                while (Sh.Game.Instance == null || !(Sh.Game.Instance.Location.GetState() is MainStateDefault))
                {
                    Assert.True(clock.Elapsed < Limit, "the location's default state was not reached");
                    EngineLoop.RunFrame(0.02f);
                    Thread.Sleep(2);
                }
                // The battle map can be opened at once: its travel map came with the location's load.
                Assert.NotNull(Main.Instance.TravelMap.PvE.GetPassedTravelList());
                while (!Main.Instance.TravelMap.Portal.IsBattlesAvailable())
                {
                    Assert.True(clock.Elapsed < Limit, "the map events' states were not reached");
                    EngineLoop.RunFrame(0.02f);
                    Thread.Sleep(2);
                }

                // Comparing client values with the server's own state shows that the owner, gold
                // and units came from this server's answers.
                Assert.Equal(server.State.CharacterId, Main.Instance.Session.Owner.Id);
                Assert.Equal(SettingsPackage.ThroneRoomId, DataHelper.GetRoom(SettingsPackage.ThroneRoomId, 1, 1).Id);
                Assert.Equal(server.State.Amount(ResourceType.GOLD), Sh.Game.Instance.Location.OurResources.Current.Opt(ResourceType.GOLD));
                Assert.Equal(server.State.Units.Select(unit => unit.Value.Name), Sh.Game.Instance.Location.Units.Select(unit => unit.UnitName));
            }
        }
    }
}

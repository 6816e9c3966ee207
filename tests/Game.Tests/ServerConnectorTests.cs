using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using ServerStandIn;
using Sh;
using Sh.LocationState;
using Sh.ServerInteraction;
using Sh.ServerInteraction.Commands;
using Sh.UnityUI;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using Xunit;
using RequestType = Sh.ServerInteraction.BaseRequest.Types.Type;

namespace Game.Tests
{
    /// <summary>
    /// Main started as the host starts it, its first server URL refusing every POST, so the
    /// authorization moves on to the stand-in's second URL.
    /// </summary>
    public sealed class RunningGame : IDisposable
    {
        public readonly GameServer Server = GameServer.Start(0);

        public RunningGame()
        {
            // The engine's reset destroys no script, so the previous game's session lets go of the static events here.
            if (Main.Instance != null && Main.Instance.Session != null) Main.Instance.Session.Dispose();
            EngineLoop.Reset();
            GameSettings.GameUrls = new GameUrls(Server.Url + "down," + Server.Url);
            bool travelMap = false;
            Action onTravelMap = () => travelMap = true;
            TravelMapCommand.OnTravelMapDataInitialized += onTravelMap;
            SceneManager.LoadScene("Location");
            new GameObject("Main", typeof(Main));
            RunUntil(() => Sh.Game.Instance != null && Sh.Game.Instance.Location.GetState() is MainStateDefault && travelMap, "the location's default state and travel map");
            TravelMapCommand.OnTravelMapDataInitialized -= onTravelMap;
            // The answers to what the location's load asks for.
            Deliver(() => { });
        }

        /// <summary>Every request the stand-in received, the commands of a pack one by one.</summary>
        public IEnumerable<BaseRequest> Requests
        {
            get
            {
                return Server.Posts.Where(post => post.Request != null).SelectMany<Post, BaseRequest>(post => post.Request.Type == RequestType.COMMANDS_PACK
                    ? post.Request.GetExtension(CommandsPackRequest.Cmd).CommandsList : new[] { post.Request });
            }
        }

        public void RunUntil(Func<bool> done, string what)
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(clock.Elapsed < TimeSpan.FromSeconds(30), "timed out waiting for " + what);
                EngineLoop.RunFrame(0.1f);
                Thread.Sleep(2);
            }
        }

        /// <summary>The battle's end screen, once its buttons show.</summary>
        public Sh.UnityUI.Screens.BattleEndScreen EndScreen()
        {
            Sh.UnityUI.Screens.BattleEndScreen screen = null;
            RunUntil(() => (screen = Main.Instance.ScreenManager.GetScreen<Sh.UnityUI.Screens.BattleEndScreen>()) != null && screen.transform.Find("buttonsContainer").gameObject.activeSelf, "the battle's end screen");
            return screen;
        }

        /// <summary>The player leaves the game and comes back to it, which reloads it: runs until the new game is in the location's default state.</summary>
        public void ReturnToTheGame()
        {
            Sh.Game before = Sh.Game.Instance;
            EngineLoop.SendApplicationPause(true);
            EngineLoop.RunFrame(0.02f);
            EngineLoop.SendApplicationPause(false);
            RunUntil(() => !ReferenceEquals(Sh.Game.Instance, before) && Sh.Game.Instance != null && Sh.Game.Instance.Location.GetState() is MainStateDefault, "the reload");
        }

        /// <summary>Runs until the game is back in the Location scene, in the location's default state.</summary>
        public void RunUntilTheLocation()
        {
            RunUntil(() => SceneManager.GetActiveScene().name == "Location" && Sh.Game.Instance != null && Sh.Game.Instance.Location.GetState() is MainStateDefault, "the location");
        }

        /// <summary>
        /// Sends, together with a ping, and runs frames until the ping's answer (handled after the
        /// others of its pack); no error may be logged meanwhile.
        /// </summary>
        public void Deliver(Action send)
        {
            bool answered = false;
            List<string> errors = new List<string>();
            Application.LogCallback onLog = (text, stack, type) =>
            {
                if (type == LogType.Error || type == LogType.Exception) errors.Add(text);
            };
            Application.logMessageReceived += onLog;
            send();
            EmptyGameRequest marker = new EmptyGameRequest(RequestType.PING);
            marker.SetAnyResponseCompleteDelegate(response => answered = true, error => answered = true);
            ServerConnector.Instance.Send(marker);
            RunUntil(() => answered, "the answer");
            Application.logMessageReceived -= onLog;
            Assert.Empty(errors);
        }

        /// <summary>A tap on the object, as the event system sends it: press, release, click.</summary>
        public void Tap(GameObject target)
        {
            PointerEventData data = new PointerEventData(EventSystem.current);
            GameObject pressed = ExecuteEvents.ExecuteHierarchy(target, data, ExecuteEvents.pointerDownHandler);
            ExecuteEvents.Execute(pressed ?? target, data, ExecuteEvents.pointerUpHandler);
            ExecuteEvents.Execute(ExecuteEvents.GetEventHandler<IPointerClickHandler>(target), data, ExecuteEvents.pointerClickHandler);
        }

        /// <summary>A finger put down and lifted at the screen position, as the event system gets it from the frame loop.</summary>
        public void TapScreen(Vector2 position)
        {
            EngineLoop.SetMouse(position, true);
            EngineLoop.RunFrames(2, 0.02f);
            EngineLoop.SetMouse(position, false);
            EngineLoop.RunFrames(2, 0.02f);
        }

        /// <summary>A finger on the object, as a device gives it: the frame loop's mouse down at its screen point, a frame, the tap, then lifted.</summary>
        public void TapWithFinger(GameObject target)
        {
            Vector2 position = RectTransformUtility.WorldToScreenPoint(null, target.transform.position);
            EngineLoop.SetMouse(position, true);
            EngineLoop.RunFrame(0.02f);
            Tap(target);
            EngineLoop.SetMouse(position, false);
            EngineLoop.RunFrame(0.02f);
        }

        /// <summary>A tap in the middle of the room's art on the location.</summary>
        public void TapRoom(Sh.Settings.Room.Types.Type type)
        {
            Sh.Rooms.RoomBase room = Sh.Game.Instance.Location.Rooms.GetRoomByType(type);
            TapScreen(Camera.main.WorldToScreenPoint(room.GetComponent<Renderer>().bounds.center));
        }

        public void Dispose()
        {
            Server.Dispose();
        }
    }

    [Collection("Engine")]
    public class ServerConnectorTests : IClassFixture<RunningGame>
    {
        private readonly RunningGame _game;

        public ServerConnectorTests(RunningGame game)
        {
            _game = game;
        }

        [Fact]
        public void TheVersionCheckMovesToTheNextUrlAfterThreeFailedPostsAndTheAuthorizationThatFollowsGetsASession()
        {
            Post[] posts = _game.Server.Posts;
            Assert.Equal(3, posts.TakeWhile(post => post.Path == "/down").Count());
            Assert.Equal(new[] { RequestType.GET_CLIENT_VERSION_INFO, RequestType.AUTHORIZE }, posts.Skip(3).Take(2).Select(post => post.Request.Type));
            Assert.Equal(_game.Server.State.SessionId, ServerConnector.Instance.GetSessionId());
            Assert.True(ServerConnector.Instance.IsOnline());
        }

        [Fact]
        public void ResponseIsHandedToItsHandler()
        {
            bool handled = false;
            Action onInit = () => handled = true;
            TravelMapCommand.OnTravelMapDataInitialized += onInit;
            _game.Deliver(TravelMapCommand.GetTravelMap);
            TravelMapCommand.OnTravelMapDataInitialized -= onInit;
            Assert.True(handled);
        }

        [Fact]
        public void RequestsWaitingTogetherGoInOnePackAndABigOneIsGzipped()
        {
            int before = _game.Server.Posts.Length;
            _game.Deliver(() => SetCharacterNameCommand.Send(new string('n', 1200)));

            Post pack = _game.Server.Posts.Skip(before).Single(post => post.Request != null);
            Assert.Equal(RequestType.COMMANDS_PACK, pack.Request.Type);
            Assert.Equal(new[] { RequestType.SET_CHARACTER_NAME, RequestType.PING }, pack.Request.GetExtension(CommandsPackRequest.Cmd).CommandsList.Select(r => r.Type));
            Assert.True(pack.Gzipped);
            Assert.Equal(1200, _game.Server.State.CharacterName.Length);
        }

        [Fact]
        public void IdleConnectorPingsAfterTheInterval()
        {
            int before = _game.Server.Posts.Length;
            _game.RunUntil(() => ServerConnector.Instance.TimeFromLastSentCommand() >= 14, "fourteen idle seconds");
            Assert.Equal(before, _game.Server.Posts.Length);

            _game.RunUntil(() => _game.Server.Posts.Skip(before).Any(post => post.Request != null && post.Request.Type == RequestType.PING), "a ping");
        }

        /// <summary>Given up, the request's failure stops the game: the player is told, and the message reloads it once the server is back.</summary>
        [Fact]
        public void FailedPostIsResentGivenUpAfterTheThirdAttemptAndTheErrorMessageReloadsTheGame()
        {
            GameUrls urls = GameSettings.GameUrls;
            string session = ServerConnector.Instance.GetSessionId();
            int before = _game.Server.Posts.Length;
            GameSettings.GameUrls = new GameUrls(_game.Server.Url + "down");
            string failure = null;
            GameRequest request = new EmptyGameRequest(RequestType.GET_CLIENT_VERSION_INFO);
            request.SetAnyResponseCompleteDelegate(response => failure = "answered", error => failure = error);
            ServerConnector.Instance.Send(request);
            _game.RunUntil(() => failure != null, "the request to fail");
            GameSettings.GameUrls = urls;

            Assert.Equal(3, _game.Server.Posts.Skip(before).Count(post => post.Path == "/down"));
            Assert.NotEqual("answered", failure);
            SimpleDialog message = null;
            Assert.True(Main.Instance.GuiManager.TryPerformActionOnActiveDialog<SimpleDialog>(shown => message = shown));
            Assert.Equal("LID.Errors.ConnectionError", message.transform.Find("message").GetComponent<UnityEngine.UI.Text>().text);
            _game.Tap(message.transform.Find("resetGameButton").gameObject);
            _game.RunUntil(() => ServerConnector.Instance.IsOnline() && ServerConnector.Instance.GetSessionId() != session && Sh.Game.Instance != null && Sh.Game.Instance.Location.GetState() is MainStateDefault, "the reload");
        }

        [Fact]
        public void ResendAfterAFailedPostReachesTheServerAsTheSecondAttempt()
        {
            GameUrls urls = GameSettings.GameUrls;
            int before = _game.Server.Posts.Length;
            GameSettings.GameUrls = new GameUrls(_game.Server.Url + "down");
            bool answered = false;
            GameRequest request = new EmptyGameRequest(RequestType.SET_ADVERTISING_ID);
            request.SetAnyResponseCompleteDelegate(response => answered = true, null);
            ServerConnector.Instance.Send(request);
            _game.RunUntil(() => _game.Server.Posts.Length > before, "the first attempt");
            GameSettings.GameUrls = urls;
            _game.RunUntil(() => answered, "the resend's answer");

            Assert.Equal(2, _game.Server.Posts.Last().Request.ResendCount);
        }

        [Fact]
        public void GetRequestIsAnsweredThroughItsHandlers()
        {
            TourneySeasonTopResponse top = null;
            TourneyCommands.RequestSeasonLeaders(4, response => top = response.GetExtension(TourneySeasonTopResponse.Cmd), error => Assert.Fail(error));
            _game.RunUntil(() => top != null, "the season top");
            Assert.Equal(4, top.SeasonNumber);
        }

        [Fact]
        public void ResponseOfATypeWithoutHandlerReachesUnknownCommandHandler()
        {
            List<string> warnings = new List<string>();
            Application.LogCallback onLog = (text, stack, type) => warnings.Add(text);
            Application.logMessageReceived += onLog;
            _game.Deliver(() => FindFriendsCommand.Send(AccountType.ANDROID, new[] { "nobody" }, friends => { }));
            Application.logMessageReceived -= onLog;
            Assert.Contains("UnknownCommandHandler.Process", warnings);
        }
    }
}

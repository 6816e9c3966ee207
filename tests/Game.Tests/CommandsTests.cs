/*
 * Checks that client commands reach the server: command calls run inside `_game.Deliver`, and the
 * tests then inspect the server's stored state or the logged requests by type and extension. One
 * RunningGame fixture in the "Engine" collection is shared with other tests, so the request log
 * already holds earlier traffic. Tests that care about order therefore count the log first and
 * skip what was already there. Server responses and the offline data generator are also checked
 * directly.
 */
using System.Linq;
using Sh;
using Sh.ClientCore.Scripts.ServerInteraction.Commands;
using Sh.ServerInteraction;
using Sh.ServerInteraction.Commands;
using Sh.ServerInteraction.OfflineMode.Generators;
using Sh.Settings;
using Sh.UnityUI;
using Xunit;
using RequestType = Sh.ServerInteraction.BaseRequest.Types.Type;

namespace Game.Tests
{
    [Collection("Engine")]
    public class CommandsTests : IClassFixture<RunningGame>
    {
        private readonly RunningGame _game;

        public CommandsTests(RunningGame game)
        {
            _game = game;
        }

        [Fact]
        public void SettersChangeThePlayersStateOnTheServer()
        {
            // All setters go in one delivery, and the resulting server state is then checked field
            // by field.
            _game.Deliver(() =>
            {
                SetAccountDataCommand.Send("acc-1", AccountType.ANDROID, "nick");
                SetCharacterNameCommand.Send("Hero");
                UnitNameCommand.Send(1, "Brave");
                TrainingCompleteCommand.Send(2, UnitStat.FIGHTER, 7, 10);
                TutorialCommand.SetTutorialStep(3, 4);
            });

            var state = _game.Server.State;
            Assert.Equal("acc-1", state.Accounts[AccountType.ANDROID]);
            Assert.Equal("Hero", state.CharacterName);
            Assert.Equal("Brave", state.Units[1].Name);
            Assert.Equal(7, state.Units[2].Stats[(int)UnitStat.FIGHTER]);
            // After this batch the player is expected to hold 40 diamonds on the server.
            Assert.Equal(40, state.Resources[ServerStandIn.PlayerState.Diamonds]);
            Assert.Equal(4, state.TutorialSteps[3]);
        }

        [Fact]
        public void ReportsReachTheServerWithTheirValues()
        {
            _game.Deliver(() =>
            {
                SetAdvertisingIdCommand.SendIfNecessary("ad-1");
                SetOpenUdidCommand.Send("udid-1");
                SetPushNotificationTokenCommand.Send("token-1");
                StatisticsCommands.SendCommonStatistics(ClientStatisticsType.RATE_GAME_CLICKED);
                TrainResultCommand.Send(1);
            });

            // The log is copied once. Contains only requires each request to be present, so other
            // requests in the log do not matter.
            var requests = _game.Requests.ToList();
            Assert.Contains(requests, r => r.Type == RequestType.SET_ADVERTISING_ID && r.GetExtension(SetAdvertisingIdRequest.Cmd).AdvertisingId == "ad-1");
            Assert.Contains(requests, r => r.Type == RequestType.SET_OPEN_UDID && r.GetExtension(SetOpenUdidRequest.Cmd).OpenUdid == "udid-1");
            Assert.Contains(requests, r => r.Type == RequestType.SET_PUSH_NOTIFICATION_TOKEN && r.GetExtension(SetPushNotificationTokenRequest.Cmd).Token == "token-1");
            Assert.Contains(requests, r => r.Type == RequestType.CLIENT_STATISTICS && r.GetExtension(ClientStatisticsRequest.Cmd).Type == ClientStatisticsType.RATE_GAME_CLICKED);
            Assert.Contains(requests, r => r.Type == RequestType.GET_UNIT_TRAIN_RESULT && r.GetExtension(GetUnitTrainResult.Cmd).UnitId == 1);
        }

        [Fact]
        public void StateRequestsAreAnsweredAndHandled()
        {
            // A tutorial step reward is marked as awaited, so the later SetTutorialStep must clear
            // the wait.
            TutorialCommand.WaitTutorialStepReward();
            BaseResponse tourney = null;
            // The current opponent in slot 101 is saved so that the change request can be shown to
            // replace it.
            int opponent = _game.Server.State.PvpOpponents[101];
            // Counting first limits the order check below to requests sent by this test.
            int before = _game.Requests.Count();
            _game.Deliver(() =>
            {
                TrophiesCommand.SendGetTrophyState();
                TrophiesCommand.SendClaimAllTrophiesRequest();
                SeasonEventsCommand.SendGetActiveSeasonEventState();
                // The tourney state reply arrives through this callback, which is why `tourney` is
                // read after the delivery.
                TourneyCommands.RequestState(1, response => tourney = response, null);
                TravelMapCommand.SendChangePvpOpponent(101);
                TutorialCommand.SetTutorialStep(1, 2);
            });

            Assert.Equal(BaseResponse.Types.Type.TOURNEY_STATE, tourney.Type);
            Assert.NotEqual(opponent, _game.Server.State.PvpOpponents[101]);
            Assert.False(TutorialCommand.IsTutorialStepRewardWaiting());
            // Other request types are filtered out, so the assert fixes only the order of these
            // three: trophy state, claim all trophies, then season event.
            Assert.Equal(new[] { RequestType.GET_TROPHY_STATE, RequestType.CLAIM_ALL_TROPHIES_GRADES, RequestType.GET_ACTIVE_SEASON_EVENT },
                _game.Requests.Skip(before).Select(r => r.Type).Where(t => t == RequestType.GET_TROPHY_STATE || t == RequestType.CLAIM_ALL_TROPHIES_GRADES || t == RequestType.GET_ACTIVE_SEASON_EVENT));
        }

        [Fact]
        public void ShowWindowAndSuperEventResponsesOpenTheirMessages()
        {
            BaseResponse response = new BaseResponse(BaseResponse.Types.Type.SHOW_WINDOW, 0, 0);
            response.SetExtension(ShowWindowResponse.Cmd, new ShowWindowResponse(text: new ShowWindowResponse.Types.WindowText(value: "Server says")));
            // The response is handed straight to the default SHOW_WINDOW handler, bypassing the
            // connection, and must open a simple dialog.
            ServerConnector.Instance.DefaultHandlers.GetHandler(BaseResponse.Types.Type.SHOW_WINDOW).Handle(response);
            Assert.True(Main.Instance.GuiManager.HasDialog<SimpleDialog>());

            int shown = 0;
            // Counts log lines that start with "GuiManager.ShowMessage". Two identical sends must
            // show only one message.
            UnityEngine.Application.LogCallback onLog = (text, stack, type) => shown += text.StartsWith("GuiManager.ShowMessage") ? 1 : 0;
            UnityEngine.Application.logMessageReceived += onLog;
            SuperEventsCommand.SendTestTourneySeason();
            SuperEventsCommand.SendTestTourneySeason();
            // The log handler is removed so that later logging in the shared session is not
            // counted.
            UnityEngine.Application.logMessageReceived -= onLog;
            Assert.Equal(1, shown);
        }

        [Fact]
        public void OfflineGeneratorCreatesAnEquipmentEntryFromTheSettings()
        {
            // The entry's tier must be the single tier that the equipment settings define for
            // "sword".
            EquipmentEntry entry = OfflineDataGenerator.CreateEquipmentEntry(1);
            Assert.Equal(1, entry.EquipmentId);
            Assert.Equal(DataHelper.EquipmentData.GetTiers("sword").Single().Id, entry.TierId);
        }
    }
}

/*
 * Drives the running game through the rate-me prompt, the maintenance dialog and the clan's
 * message of the day, and checks both what the client shows and what reaches the server's state.
 * Most tests set the server's state or the session's last battle, push a response through the
 * handler the connector registered, and then read the active dialog and the server's stored
 * values. The constructor loads the settings package with a rate-me block after it, so every test
 * sees the same thresholds. All tests share one RunningGame fixture in the "Engine" collection, so
 * several of them close their dialogs before finishing.
 */
using System.Linq;
using System.Reflection;
using Scripts.UnityUI.Dialogs.RateMe;
using ServerStandIn;
using Sh;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.UnityUI;
using Sh.UnityUI.Dialogs.Maintenance;
using Sh.UnityUI.Maintenance;
using Sh.UnityUI.Screens;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using ClanMemberRole = Welrevel.ServerInteraction.ClanMemberRole;
using Object = UnityEngine.Object;
using BattleType = Sh.Settings.BattleType;
using Resources = UnityEngine.Resources;

namespace Game.Tests
{
    /// <summary>
    /// The rate-me prompt decided from the server's state and the last battle, the maintenance dialog opened by its
    /// loading task, and the clan's message of the day in the chat panel, in the running game.
    /// </summary>
    [Collection("Engine")]
    public class RateMeAndMaintenanceTests : IClassFixture<RunningGame>
    {
        /// <summary>
        /// Seconds in one day. It is the settings' minimum gap between showings, and the tests
        /// subtract it from the server time to place the last showing in the past.
        /// </summary>
        private const int Day = 24 * 3600;
        private readonly RunningGame _game;

        public RateMeAndMaintenanceTests(RunningGame game)
        {
            _game = game;
            // Enabled; 4 stars and up go to the store; from PvE point 2; at most 3 showings; 3 battles on a new build; a day between showings.
            Sh.Settings.Settings rateMe = new Sh.Settings.Settings(globalSettings: new GlobalSettings(
                rateMeDialogSettings: new GlobalSettings.Types.RateMeDialogSettings(true, 4, 2, 3, 3, Day)));
            // The rate-me settings are serialized after the package's own bytes, and both are
            // loaded as one buffer.
            DataHelper.LoadSettings(SettingsPackage.Build().ToByteArray().Concat(rateMe.ToByteArray()).ToArray());
        }

        /// <summary>
        /// The prompt logic reads both whether the battle was won and its travel point, so both are
        /// parameters here.
        /// </summary>
        private static BattleResult Battle(bool won, int point)
        {
            return new BattleResult(won ? BattleResultType.WIN : BattleResultType.DEFEAT, new BattleInitialState(BattleType.PVE_BATTLE_TYPE, travelPointId: point));
        }

        /// <summary>
        /// Wraps the state in a RATE_ME_STATE response and hands it to the connector's registered
        /// handler, as if the server had sent it. A null state stands for a player with no saved
        /// rate-me state yet.
        /// </summary>
        private void ServerSends(RateMeState state)
        {
            BaseResponse response = new BaseResponse(BaseResponse.Types.Type.RATE_ME_STATE, 0, 0);
            response.SetExtension(RateMeStateResponse.Cmd, new RateMeStateResponse(state));
            _game.Deliver(() => ServerConnector.Instance.DefaultHandlers.GetHandler(BaseResponse.Types.Type.RATE_ME_STATE).Handle(response));
        }

        /// <summary>
        /// Returns the active RateMeDialog, or null when there is none. The callback runs only for
        /// an active dialog, so otherwise shown keeps its null.
        /// </summary>
        private RateMeDialog Prompt()
        {
            RateMeDialog shown = null;
            Main.Instance.GuiManager.TryPerformActionOnActiveDialog<RateMeDialog>(dialog => shown = dialog);
            return shown;
        }

        [Fact]
        public void WonBattlePromptsToRateAndTheRatingGoesToTheServer()
        {
            // Clearing the server's stored state means the later assertions can only see what this
            // test's rating sent.
            _game.Server.State.RateMe = null;
            // Showing the end screen with a won battle at point 2 sets the last battle, which
            // meets the settings' PvE point 2.
            Main.Instance.ScreenManager.ShowScreen<BattleEndScreen>().Init(Battle(true, 2), new BattleEmulation.BattleUnit[0], BattleObject.Types.Side.ATTACKER, null);
            ServerSends(null);

            RateMeDialog dialog = Prompt();
            dialog.OnRateStarClicked(5);
            // Rating 5 meets the store threshold of 4. The state that is sent marks the player as
            // rated with 5, shown once, on the current build.
            _game.Deliver(dialog.OnRateButtonClicked);

            Assert.Null(Prompt());
            RateMeState sent = _game.Server.State.RateMe;
            // Comparing object arrays lets one assertion report all four fields at once.
            Assert.Equal(new object[] { true, 5, 1, BuildVersion.Version }, new object[] { sent.WasRated, sent.Rating, sent.ShownCount, sent.LastClientVersion });
        }

        /// <summary>
        /// shownAgo is the seconds since the last showing, with a negative value meaning no saved
        /// state; battles is the saved count since the last showing; battlesSent is the count the
        /// server holds afterwards, or 0 when nothing was sent. In the older-build rows, a saved 2
        /// makes this battle the third, which meets the settings' 3, so the prompt shows. A saved 0
        /// gets no prompt and only sends the count 1.
        /// </summary>
        [Theory]
        [InlineData(-1, false, 0, 0, true, 0, true, 1, false, 0)] // a first prompt needs a point at or past LastPassedPve
        [InlineData(-1, false, 0, 0, true, 0, false, 2, false, 0)] // ... and a won battle
        [InlineData(2 * Day, false, 0, 3, true, 0, true, 2, false, 0)] // shown the most times
        [InlineData(2 * Day, true, 4, 1, false, 0, true, 2, false, 0)] // rated well
        [InlineData(2 * Day, true, 2, 1, true, 0, true, 2, false, 0)] // rated low on this build
        [InlineData(2 * Day, true, 2, 1, false, 2, true, 2, true, 0)] // rated low on an older build, the third battle since
        [InlineData(2 * Day, true, 2, 1, false, 0, true, 2, false, 1)] // ... the first battle since: counted and sent
        [InlineData(2 * Day, false, 0, 1, true, 0, true, 2, true, 0)] // postponed a day ago
        [InlineData(3600, false, 0, 1, true, 0, true, 2, false, 0)] // postponed an hour ago
        public void PromptFollowsTheStateAndTheLastBattle(int shownAgo, bool rated, int rating, int shownCount, bool thisBuild, int battles,
            bool won, int point, bool prompted, int battlesSent)
        {
            _game.Server.State.RateMe = null;
            Main.Instance.Session.LastBattleResult.Set(Battle(won, point));
            // Subtracting shownAgo from the server time places the last showing that many seconds
            // back. Any version other than BuildVersion.Version counts as an older build.
            ServerSends(shownAgo < 0 ? null : new RateMeState(GameTime.ServerTime - shownAgo, rated, rating, shownCount, thisBuild ? BuildVersion.Version : "1.0.0", battles));

            Assert.Equal(prompted, Prompt() != null);
            Assert.Equal(battlesSent, _game.Server.State.RateMe == null ? 0 : _game.Server.State.RateMe.BattlesFromLastShown);
            // Closing the prompt and waiting for it to go leaves no dialog for the next test on
            // the shared game.
            Main.Instance.GuiManager.CloseActiveDialogs();
            _game.RunUntil(() => Prompt() == null, "the prompt closed");
        }

        [Theory]
        [InlineData(2, "http://support.test/?category=make_request")]
        [InlineData(4, "http://store.test/")]
        public void RatingGoesToTheStoreFromTheLeastGoodRatingOnAndToTheSupportBelow(int rating, string url)
        {
            // The store address comes from the variable DeviceUtils names, and the support address
            // from GAME_SUPPORT_URL. The expected support address adds the make_request category
            // query. Rating 2 is below the threshold of 4 and goes to support; rating 4 goes to
            // the store.
            System.Environment.SetEnvironmentVariable(DeviceUtils.StoreUrlVariable, "http://store.test/");
            System.Environment.SetEnvironmentVariable("GAME_SUPPORT_URL", "http://support.test/");
            Main.Instance.Session.LastBattleResult.Set(Battle(true, 2));
            ServerSends(null);
            Prompt().OnRateStarClicked(rating);
            _game.Deliver(Prompt().OnRateButtonClicked);

            // OpenedUrls records every address the engine opened, so its last entry is the one the
            // rating opened.
            Assert.Equal(url, EngineLoop.OpenedUrls.Last());
        }

        [Fact]
        public void PostponingCountsTheShowingAndKeepsTheRating()
        {
            Main.Instance.Session.LastBattleResult.Set(Battle(true, 2));
            // Saved state: last shown two days ago, not rated, rating 3, shown once, on this
            // build. That is past the one-day gap and under three showings, so the prompt appears.
            ServerSends(new RateMeState(GameTime.ServerTime - 2 * Day, false, 3, 1, BuildVersion.Version, 0));
            // Going back postpones: the prompt closes and the state it sends counts a second
            // showing while keeping rating 3.
            _game.Deliver(Prompt().HandleBack);

            Assert.Null(Prompt());
            RateMeState sent = _game.Server.State.RateMe;
            Assert.Equal(new object[] { false, 3, 2 }, new object[] { sent.WasRated, sent.Rating, sent.ShownCount });
            // A LastShownTime within the last minute shows the postponement was stamped with the
            // current server time.
            Assert.True(sent.LastShownTime > GameTime.ServerTime - 60);
        }

        /// <summary>The maintenance data of the build: the notice's default text, a game and two links, each opening its address.</summary>
        [Fact]
        public void MaintenanceTaskShowsTheNoticeWithItsGamesAndLinksAndReloadLeavesIt()
        {
            // The scene controller's loading task opens the dialog. The wait also needs the one
            // game element, because it is added after the dialog shows.
            Main.Instance.SceneController.LoadMaintenanceDialog();
            MaintenanceDialog dialog = null;
            _game.RunUntil(() => Main.Instance.GuiManager.TryPerformActionOnActiveDialog<MaintenanceDialog>(shown => dialog = shown)
                && dialog.GetComponentsInChildren<MaintenanceGameElement>().Length == 1, "the maintenance notice");

            Assert.Contains(Localization.Get("LID.MaintenanceDialog.DefaultText"), dialog.GetComponentsInChildren<Text>().Select(text => text.text));
            _game.Tap(dialog.GetComponentInChildren<MaintenanceGameElement>().gameObject);
            foreach (MaintenanceLinkElement link in dialog.GetComponentsInChildren<MaintenanceLinkElement>())
            {
                _game.Tap(link.gameObject);
            }
            // The last three opened addresses come from the game element and then each link, in
            // tap order.
            Assert.Equal(new[] { "https://games.example.com/", "https://forum.example.com/", "https://social.example.com/" }, EngineLoop.OpenedUrls.Skip(EngineLoop.OpenedUrls.Count - 3));

            bool reloaded = false;
            // The flag becomes true once the location-loading task logs its reload from
            // maintenance, and |= keeps it true through later messages.
            Application.LogCallback onLog = (text, stack, type) => reloaded |= text == "LoadLocationTask: location loaded after reload FromMaintenance";
            Application.logMessageReceived += onLog;
            _game.Tap(dialog.transform.Find("reloadButton").gameObject);
            _game.RunUntil(() => reloaded && !Main.Instance.GuiManager.HasDialog<MaintenanceDialog>(), "the reload from maintenance");
            // The handler is removed after the wait so that it does not keep collecting messages
            // during later tests.
            Application.logMessageReceived -= onLog;
        }

        /// <summary>The chat of a member who may set it shows the message of the day, edited by its button's tooltip through the chat input and deleted.</summary>
        [Fact]
        public void MessageOfTheDayIsShownEditedThroughTheChatInputAndDeleted()
        {
            // Giving the player's character the SUBSTITUTION role in clan 1 makes it a member who
            // may set the message.
            _game.Server.State.Clans[1].Members[_game.Server.State.CharacterId] = ClanMemberRole.SUBSTITUTION;
            _game.Server.State.Clans[1].MessageOfTheDay = "Gather at dawn";
            // The clan info request brings the message of the day to the client before the chat
            // opens.
            _game.Deliver(() => Main.Instance.Session.ClanManager.RequestClanInfo(1));
            _game.Tap(Sh.Game.Instance.GetMainScreen().GetContextButton(ButtonType.Chat).Value.button.gameObject);
            ChatPanelContent chat = Object.FindObjectOfType<ChatPanelContent>();
            MessageOfTheDayViewController controller = chat.GetComponentInChildren<MessageOfTheDayViewController>();
            _game.RunUntil(() => controller.GetComponentInChildren<MessageOfTheDayView>() != null, "the message of the day");
            Assert.Equal("Gather at dawn", controller.GetComponentInChildren<MessageOfTheDayView>().GetComponentInChildren<Text>().text);

            _game.Tap(controller.transform.Find("messageOfTheDayButtonContainer/messageOfTheDayButton").gameObject);
            _game.TapWithFinger(Object.FindObjectOfType<MessageOfTheDayTooltip>().transform.Find("editButton").gameObject);
            InputField input = chat.GetComponentInChildren<InputField>();
            // The input is cleared before appending so the edit holds only the new text. The view
            // shows it before the edit is committed.
            input.text = "";
            input.Append("Hold the gate");
            Assert.Equal("Hold the gate", controller.GetComponentsInChildren<MessageOfTheDayView>().Single().GetComponentInChildren<Text>().text);
            // Deactivating the input field commits the edit, and only then does the server store
            // the new message.
            _game.Deliver(input.DeactivateInputField);
            Assert.Equal("Hold the gate", _game.Server.State.Clans[1].MessageOfTheDay);
            Assert.Equal("Hold the gate", controller.GetComponentsInChildren<MessageOfTheDayView>().Single().GetComponentInChildren<Text>().text);

            _game.Tap(controller.transform.Find("messageOfTheDayButtonContainer/messageOfTheDayButton").gameObject);
            _game.Deliver(() => _game.TapWithFinger(Object.FindObjectOfType<MessageOfTheDayTooltip>().transform.Find("deleteButton").gameObject));
            // Searching inactive children too makes sure the view is removed and not merely
            // hidden.
            _game.RunUntil(() => controller.GetComponentInChildren<MessageOfTheDayView>(true) == null, "the message removed");
            Assert.Null(_game.Server.State.Clans[1].MessageOfTheDay);
            // Leaving the clan goes through the client's clan manager inside Deliver, so its
            // request is handled before the chat button is tapped again.
            _game.Deliver(Main.Instance.Session.ClanManager.LeaveClan);
            _game.Tap(Sh.Game.Instance.GetMainScreen().GetContextButton(ButtonType.Chat).Value.button.gameObject);
        }
    }
}

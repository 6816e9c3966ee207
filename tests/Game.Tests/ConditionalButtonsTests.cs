using System;
using System.Linq;
using ServerStandIn;
using Sh;
using Sh.LocationState;
using Sh.ServerInteraction.Commands;
using Sh.UnityUI;
using Sh.UnityUI.GuiSystem;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Game.Tests.GameViews;

namespace Game.Tests
{
    /// <summary>The main screen's buttons that show while the server says their condition holds: an update in the store, a planned stop, a captcha.</summary>
    [Collection("Engine")]
    public class ConditionalButtonsTests : IClassFixture<RunningGame>
    {
        private readonly RunningGame _game;

        public ConditionalButtonsTests(RunningGame game)
        {
            _game = game;
        }

        /// <summary>
        /// Returns null rather than throwing when the main screen has no button of that type, which
        /// is how the tests see a button vanish. Tapping through a null result throws a
        /// NullReferenceException.
        /// </summary>
        private static Button MainButton(ButtonType type)
        {
            var button = Sh.Game.Instance.GetMainScreen().GetContextButton(type);
            return button.HasValue ? button.Value.button : null;
        }

        [Fact]
        public void TheUpdateButtonShowsWhileTheStoreHasANewerVersionAndItsDialogLeadsToTheStore()
        {
            _game.Server.State.StoreVersion = "999.0";
            _game.ReturnToTheGame();
            _game.Tap(MainButton(ButtonType.UpdateGameAvailable).gameObject);
            UpdateGameDialog dialog = Shown<UpdateGameDialog>();
            // The variable is set just before the tap and cleared right after, so the store
            // address reaches only this tap and no other test.
            Environment.SetEnvironmentVariable(DeviceUtils.StoreUrlVariable, "https://store.example/game");
            _game.Tap(dialog.transform.Find("UpdateButton").gameObject);
            Environment.SetEnvironmentVariable(DeviceUtils.StoreUrlVariable, null);
            // EngineLoop records every URL the game asks to open, and the last one must be the
            // address set above.
            Assert.Equal("https://store.example/game", EngineLoop.OpenedUrls.Last());
            _game.Tap(dialog.transform.Find("CloseButton").gameObject);
            Assert.False(Main.Instance.GuiManager.HasDialog<UpdateGameDialog>());

            // Clearing the version takes effect only after the next return to the game rebuilds
            // the buttons.
            _game.Server.State.StoreVersion = null;
            _game.ReturnToTheGame();
            Assert.Null(MainButton(ButtonType.UpdateGameAvailable));
        }

        [Fact]
        public void APlannedStopIsToldWithItsTimesAndItsButtonGoesWithTheStopsReload()
        {
            // The notice dialog checked next is opened by the delivered change itself, with no
            // tap.
            _game.Deliver(() => _game.Server.State.PlannedStop = GameTime.ServerTime + 3600);
            // The lower bound of 3500 allows for game time that passes while the change is
            // delivered.
            Assert.InRange(ServerPlannedStopCommand.GetPlannedStopServerLeftSeconds(), 3500, 3600);
            ServerPlannedStopDialog told = Shown<ServerPlannedStopDialog>();
            _game.Tap(told.transform.Find("CloseButton").gameObject);
            Assert.False(Main.Instance.GuiManager.HasDialog<ServerPlannedStopDialog>());

            _game.Tap(MainButton(ButtonType.StopServer).gameObject);
            // One frame lets the dialog opened by the tap appear before it is looked up.
            EngineLoop.RunFrame(0.02f);
            Text description = Shown<ServerPlannedStopDialog>().transform.Find("descriptionLabel").GetComponent<Text>();
            Assert.Equal(ServerPlannedStopCommand.GetStopDescription(), description.text);
            Assert.StartsWith("LID.Planned.Server.Stop.Description", description.text);
            Main.Instance.GuiManager.CloseActiveDialogs();

            _game.Server.State.PlannedStop = 0;
            _game.ReturnToTheGame();
            Assert.Null(MainButton(ButtonType.StopServer));
        }

        [Fact]
        public void TheCaptchaButtonAsksTheServersQuestionWhileACaptchaIsRequired()
        {
            _game.Deliver(() => _game.Server.State.CaptchaQuestion = SettingsPackage.CaptchaQuestionId);
            _game.Tap(MainButton(ButtonType.Captcha).gameObject);
            // Single fails unless exactly one captcha tooltip is active.
            CaptchaTooltip tooltip = UnityEngine.Object.FindObjectsOfType<CaptchaTooltip>().Single(shown => shown.gameObject.activeInHierarchy);
            Assert.Equal("LID.Captcha.Question.Animals", tooltip.transform.Find("questionLabel").GetComponent<Text>().text);

            // Unlike the update and stop buttons, this button goes with the delivered change
            // alone, without a return to the game.
            _game.Deliver(() => _game.Server.State.CaptchaQuestion = 0);
            Assert.Null(MainButton(ButtonType.Captcha));
        }
    
        [Fact]
        public void TheCaptchaTooltipGoesOnATapOfTheLocationOrOfAnotherButtonOnTheBackKeyAndAtTheCaptchasEnd()
        {
            // Re-evaluated after each way of dismissing the tooltip.
            Func<bool> shown = () => UnityEngine.Object.FindObjectsOfType<CaptchaTooltip>().Any(tooltip => tooltip.gameObject.activeInHierarchy);
            _game.Deliver(() => _game.Server.State.CaptchaQuestion = SettingsPackage.CaptchaQuestionId);
            _game.Tap(MainButton(ButtonType.Captcha).gameObject);
            _game.TapScreen(new Vector2(3f, 3f));
            Assert.False(shown());

            // A finger on another button: the device has the press, the button the click, the location behind neither.
            _game.Tap(MainButton(ButtonType.Captcha).gameObject);
            EngineLoop.SetMouse(new Vector2(-10f, -10f), true);
            EngineLoop.RunFrame(0.02f);
            _game.Tap(MainButton(ButtonType.Achievements).gameObject);
            EngineLoop.SetMouse(new Vector2(-10f, -10f), false);
            EngineLoop.RunFrame(0.02f);
            Assert.False(shown());
            // The Achievements tap may open a dialog that would cover the next steps, so all open
            // dialogs are closed.
            Main.Instance.GuiManager.CloseActiveDialogs();

            _game.Tap(MainButton(ButtonType.Captcha).gameObject);
            EngineLoop.PressKey(KeyCode.Escape);
            EngineLoop.RunFrames(2, 0.02f);
            Assert.False(shown());

            _game.Tap(MainButton(ButtonType.Captcha).gameObject);
            // The tooltip is checked as shown first, so the next assertion proves that the
            // captcha's end hides it.
            Assert.True(shown());
            _game.Deliver(() => _game.Server.State.CaptchaQuestion = 0);
            Assert.False(shown());
        }

        /// <summary>The event's answer comes after the main screen's buttons are built; one coming during a reload is left to the reload's own.</summary>
        [Fact]
        public void TheSeasonEventButtonShowsWhenTheEventsAnswerComes()
        {
            _game.Server.State.SeasonEvent = SettingsPackage.SeasonEventName;
            _game.ReturnToTheGame();
            Sh.Game before = Sh.Game.Instance;
            _game.Deliver(() => Main.Instance.SceneController.Reload(SceneController.ReloadReason.FromUserInactivity));
            // Comparing against the instance kept before the reload skips the game that was
            // running before it.
            _game.Deliver(() => _game.RunUntil(() => Sh.Game.Instance != null && !ReferenceEquals(Sh.Game.Instance, before) && Sh.Game.Instance.Location.GetState() is MainStateDefault, "the reload"));
            _game.Tap(MainButton(ButtonType.SeasonEvent).gameObject);
            Assert.NotNull(Shown<Sh.UnityUI.Dialogs.SeasonEvent.SeasonEventDialog>());
            Main.Instance.GuiManager.CloseActiveDialogs();

            _game.Server.State.SeasonEvent = null;
            // Asks the server for the event state again, and the empty answer alone must remove
            // the button.
            _game.Deliver(SeasonEventsCommand.SendGetActiveSeasonEventState);
            Assert.Null(MainButton(ButtonType.SeasonEvent));
        }
}
}

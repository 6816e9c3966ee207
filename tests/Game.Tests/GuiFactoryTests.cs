/*
 * Checks GuiFactory in the running game. CreateGui returns a new clone per call. A factory with
 * empty slots warns about each slot yet still builds types that come from prefab paths. Static
 * room helpers open the room's own dialog, and the message helpers open a SimpleDialog whose
 * button runs the given callback. Dialogs are read through GuiManager's active dialog, and the
 * error path reloads the game and waits until the location is back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sh;
using Sh.Rooms;
using Sh.UI;
using Sh.UnityUI;
using Sh.UnityUI.Craft;
using Sh.UnityUI.Dialogs;
using Sh.UnityUI.GuiSystem;
using Sh.UnityUI.Screens;
using Sh.UnityUI.Screens.MainScreen;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;
using RoomType = Sh.Settings.Room.Types.Type;

namespace Game.Tests
{
    [Collection("Engine")]
    public class GuiFactoryTests : IClassFixture<RunningGame>
    {
        private readonly RunningGame _game;

        public GuiFactoryTests(RunningGame game)
        {
            _game = game;
        }

        [Fact]
        public void RegistryClonesTheTemplateOfATypePerCallAndOnlyWarnsOfAnEmptySlot()
        {
            SimpleDialog first = Main.Instance.GuiFactory.CreateGui<SimpleDialog>();
            SimpleDialog second = Main.Instance.GuiFactory.CreateGui<SimpleDialog>();
            Assert.NotNull(first);
            Assert.NotSame(first, second);
            UnityEngine.Object.Destroy(first.gameObject);
            UnityEngine.Object.Destroy(second.gameObject);

            // A factory added to a scene object has every slot empty: each is warned about, only
            // the prefab paths remain.
            List<string> logs = new List<string>();
            Application.LogCallback onLog = (text, stack, type) => logs.Add(type + ": " + text);
            Application.logMessageReceived += onLog;
            // The warnings are logged while AddComponent runs, so the listener is attached only
            // around that call.
            GuiFactory empty = new GameObject("GuiFactory").AddComponent<GuiFactory>();
            Application.logMessageReceived -= onLog;

            Assert.Contains("Warning: _simpleDialog field value is null!", logs);
            Assert.DoesNotContain(logs, log => !log.StartsWith("Warning"));
            // SimpleDialog has no template here and throws, while LoadingScreen still comes back
            // from its prefab path.
            Assert.Contains("Cannot find", Assert.Throws<Exception>(() => empty.CreateGui<SimpleDialog>()).Message);
            Assert.IsType<LoadingScreen>(empty.CreateGui<LoadingScreen>());
            UnityEngine.Object.Destroy(empty.gameObject);
        }

        [Theory]
        [InlineData("ShowRoomInfoDialog", RoomType.STORAGE, typeof(StorageInfoDialog))]
        [InlineData("ShowRoomUpgradeDialog", RoomType.TRAINING, typeof(TrainingRoomUpgradeDialog))]
        [InlineData("ShowCraftDialog", RoomType.WORKSHOP, typeof(SelectCraftGroupDialog))]
        public void RoomHelpersOpenTheRoomsDialogBoundToIt(string helper, RoomType roomType, Type dialogType)
        {
            RoomBase room = Sh.Game.Instance.Location.Rooms.GetRoomByType(roomType);
            // The helpers are static and found by name. ShowCraftDialog takes a second argument,
            // passed as null.
            typeof(GuiFactory).GetMethod(helper).Invoke(null, helper == "ShowCraftDialog" ? new object[] { room, null } : new object[] { room });

            BaseRoomDialog dialog = TopDialog<BaseRoomDialog>();
            Assert.IsType(dialogType, dialog);
            // The dialog counts as bound to the room when one of its texts, inactive ones
            // included, shows the room's localized long description.
            Assert.Contains(dialog.GetComponentsInChildren<Text>(true), text => text.text == Localization.Get(room.Room.LongDescription));
            dialog.Hide();
        }

        [Theory]
        [InlineData("ShowMessage", false)]
        [InlineData("ShowQuestion", false)]
        [InlineData("ShowWrongClientVersion", true)]
        [InlineData("ShowResourceLoadError", true)]
        public void MessageHelpersOpenASimpleDialogWhoseButtonAnswers(string helper, bool blocking)
        {
            bool answered = false;
            Action answer = () => answered = true;
            string caption = "Caption";
            switch (helper)
            {
                case "ShowMessage":
                    GuiFactory.ShowMessage(caption, "Text", "Ok", answer);
                    break;
                case "ShowQuestion":
                    GuiFactory.ShowQuestion(caption, "Text", "Yes", "No", answer, () => Assert.Fail("no"));
                    break;
                case "ShowWrongClientVersion":
                    // The store address is read from this variable and cleared once the button has
                    // been checked.
                    Environment.SetEnvironmentVariable(DeviceUtils.StoreUrlVariable, "https://store.example/game");
                    caption = Localization.Get("LID.WrongClientVersionWindow.Caption");
                    GuiFactory.ShowWrongClientVersion();
                    // Time.timeScale must be zero while this dialog is shown, and it is set back
                    // to 1 before returning.
                    Assert.Equal(0f, Time.timeScale);
                    break;
                default:
                    // As the audio data does when its file fails to load: the button reloads the game.
                    GuiFactory.ShowResourceLoadError(caption, "Text", "Ok", () =>
                    {
                        answered = true;
                        Main.Instance.SceneController.Reload(SceneController.ReloadReason.FromError);
                    });
                    EngineLoop.RunFrame(0.02f);
                    // One frame after the reload request, the active scene must already be
                    // Loading.
                    Assert.Equal("Loading", SceneManager.GetActiveScene().name);
                    break;
            }
            SimpleDialog dialog = TopDialog<SimpleDialog>();
            Assert.Equal(caption, dialog.transform.Find("caption").GetComponent<Text>().text);
            if (blocking)
            {
                // Escape must not close a blocking dialog, so the same one must stay on top.
                EngineLoop.PressKey(KeyCode.Escape);
                EngineLoop.RunFrame(0.02f);
                Assert.Same(dialog, TopDialog<SimpleDialog>());
            }

            // ShowQuestion answers through yesButton and the others through okButton; Single needs
            // exactly one such button.
            dialog.GetComponentsInChildren<Button>().Single(button => button.gameObject.name == (helper == "ShowQuestion" ? "yesButton" : "okButton")).onClick.Invoke();
            Assert.False(Main.Instance.GuiManager.HasDialog<SimpleDialog>());
            if (helper == "ShowWrongClientVersion")
            {
                // Here the button opens the store address instead of running a callback, so
                // answered is not checked.
                Assert.Equal("https://store.example/game", EngineLoop.OpenedUrls.Last());
                Environment.SetEnvironmentVariable(DeviceUtils.StoreUrlVariable, null);
                Time.timeScale = 1f;
                return;
            }
            Assert.True(answered);
            if (blocking)
            {
                // Waiting for the location scene and MainScreen leaves the game as the next test
                // expects it after the reload.
                _game.RunUntil(() => SceneManager.GetActiveScene().name == "Location" && Main.Instance.ScreenManager.IsCurrentScreen<MainScreen>(), "the reloaded location");
            }
        }

        private static T TopDialog<T>() where T : BaseDialog
        {
            T dialog = null;
            // The action receives the active dialog of type T, and the call returns false when
            // there is none, which fails the assertion.
            Assert.True(Main.Instance.GuiManager.TryPerformActionOnActiveDialog<T>(shown => dialog = shown));
            return dialog;
        }
    }
}

/*
 * Drives the running game through its location states (default, selected room, battle map, clan
 * war map and editor) by tapping buttons, pressing keys and delivering server answers, and checks
 * after each step which state and screen are current. All tests share one RunningGame, so each
 * test ends back in MainStateDefault. Most do this by closing their dialogs and tapping the empty
 * ground point (5, 5). The clan test also clears the ClanWarId it set on the server. ReloadAndWait
 * serves the tests that reload: it records engine log lines, runs the trigger, waits for the
 * reload's log line, takes in the pending answers and then checks that the new location fully
 * replaced the old one.
 */
using System.Collections.Generic;
using System.Linq;
using Scripts.UnityUI.Dialogs.Clans;
using Sh;
using Sh.Clans.Data;
using Sh.LocationState;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.UnityUI;
using Sh.UnityUI.Craft;
using Sh.UnityUI.Dialogs;
using Sh.UnityUI.Dialogs.Components;
using Sh.UnityUI.GuiSystem;
using Sh.UnityUI.Screens;
using Sh.UnityUI.Screens.MainScreen;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    /// <summary>One running game for the class (a second game in one process is not started); each reload leaves it in the default state.</summary>
    [Collection("Engine")]
    public class LocationStatesTests : IClassFixture<RunningGame>
    {
        /// <summary>
        /// The one game shared by every test of the class; whatever a test leaves on it is seen by
        /// the next test.
        /// </summary>
        private readonly RunningGame _game;

        public LocationStatesTests(RunningGame game)
        {
            _game = game;
        }

        [Fact]
        public void ResumingFromAPauseReloadsTheLocationWithANewSession()
        {
            // Read before the pause so that the id after the reload can be compared with it.
            string session = Sh.ServerInteraction.ServerConnector.Instance.GetSessionId();
            // "FromPause" must match the reason that the location loader writes into its "location
            // loaded after reload" log line, or ReloadAndWait waits until RunUntil gives up.
            ReloadAndWait("FromPause", () =>
            {
                // Pausing, running one frame and resuming is the sequence that triggers the
                // reload; the frame between them lets the engine handle the pause before the
                // resume.
                EngineLoop.SendApplicationPause(true);
                EngineLoop.RunFrame(0.02f);
                EngineLoop.SendApplicationPause(false);
            });
            Assert.NotEqual(session, Sh.ServerInteraction.ServerConnector.Instance.GetSessionId());
        }

        [Fact]
        public void GoingHomeFromTheBattleEndScreenReloadsTheLocation()
        {
            // HandleBack on the battle end screen starts the reload logged with reason
            // "ReturnFromBattle".
            ReloadAndWait("ReturnFromBattle", () => Main.Instance.ScreenManager.ShowScreen<BattleEndScreen>().HandleBack());
        }

        [Fact]
        public void ToBattleOpensTheBattleMapAndTheBackKeyReturnsToTheDefaultState()
        {
            // GetContextButton returns a nullable value, so .Value throws, and the test fails
            // here, when the main screen shows no ToBattle button.
            Sh.Game.Instance.GetMainScreen().GetContextButton(ButtonType.ToBattle).Value.button.onClick.Invoke();
            Assert.IsType<MainStateBattleMap>(Sh.Game.Instance.Location.GetState());
            Assert.True(Main.Instance.ScreenManager.IsCurrentScreen<BattleMapScreen>());

            // The key press is only read during a frame, so a frame runs before the state is
            // checked.
            EngineLoop.PressKey(KeyCode.Escape);
            EngineLoop.RunFrame(0.02f);
            Assert.Same(MainStateDefault.Instance, Sh.Game.Instance.Location.GetState());
            Assert.True(Main.Instance.ScreenManager.IsCurrentScreen<MainScreen>());
        }

        /// <summary>
        /// Without a clan, the clan hall's Clan button finds the region's clans to join one; the clans war's map then shows
        /// its points until its back button, and leaving the clan from the map returns to the default state.
        /// </summary>
        [Fact]
        public void TheClanHallFindsAClanToJoinWhoseWarsMapShowsItsPointsAndLeavingTheClanReturnsToTheDefaultState()
        {
            // Clan 1 is given a war id on the server so that, once the player joins it, the main
            // screen offers ClanWarsActive; the last line sets it back to 0 for the other tests.
            _game.Server.State.Clans[1].ClanWarId = 5;
            _game.TapRoom(Room.Types.Type.CLAN_HALL);
            _game.Tap(Sh.Game.Instance.GetMainScreen().GetContextButton(ButtonType.Clan).Value.button.gameObject);
            SelectClanRegionDialog finder = null;
            // The callback stores the active dialog in finder, and the assert requires the call to
            // report that a SelectClanRegionDialog was active.
            Assert.True(Main.Instance.GuiManager.TryPerformActionOnActiveDialog<SelectClanRegionDialog>(shown => finder = shown));
            EngineLoop.RunFrame(0.02f);
            // Deliver wraps the tap so that the server's answer listing the region's clans arrives
            // before the carousel is searched.
            _game.Deliver(() => _game.Tap(finder.GetComponentInChildren<ClanRegionCarouselItem>().gameObject));
            EngineLoop.RunFrame(0.02f);
            // Single throws unless exactly one listed clan has id 1.
            _game.Tap(finder.GetComponentsInChildren<ClanInfoCarouselItem>().Single(item => item.Data.GetClan().Id == 1).gameObject);
            ClanDialog clan = null;
            Assert.True(Main.Instance.GuiManager.TryPerformActionOnActiveDialog<ClanDialog>(shown => clan = shown));
            // The join request's answer is delivered inside Deliver, so the player's clan can be
            // checked straight after.
            _game.Deliver(() => _game.Tap(clan.transform.Find("infoPage/joinButton").gameObject));
            Assert.Equal(1, Main.Instance.Session.ClanManager.GetPlayerClan().Id);
            // Closing the dialogs and tapping empty ground drops the room selection, so the main
            // screen shows its own buttons, including ClanWarsActive.
            Main.Instance.GuiManager.CloseActiveDialogs();
            _game.TapScreen(new Vector2(5, 5));

            _game.Tap(Sh.Game.Instance.GetMainScreen().GetContextButton(ButtonType.ClanWarsActive).Value.button.gameObject);
            Assert.IsType<MainStateClanWarMap>(Sh.Game.Instance.Location.GetState());
            ClanWarMapScreen map = Main.Instance.ScreenManager.GetScreen<ClanWarMapScreen>();
            // One text per war point, in order: its localisation key followed by the captured
            // count out of 3, e.g. "Fort 0/3".
            Assert.Equal(new[] { "LID.ClanWars.Points.Fort 0/3", "LID.ClanWars.Points.Bridge 0/3" }, map.transform.Find("pointsContainer").GetComponentsInChildren<Text>().Select(text => text.text));
            _game.Tap(map.transform.Find("BackButton").gameObject);
            Assert.Same(MainStateDefault.Instance, Sh.Game.Instance.Location.GetState());

            // The map is opened again so that the clan can be left while the war map is the
            // current state.
            _game.Tap(Sh.Game.Instance.GetMainScreen().GetContextButton(ButtonType.ClanWarsActive).Value.button.gameObject);
            _game.Deliver(Main.Instance.Session.ClanManager.LeaveClan);
            Assert.Same(MainStateDefault.Instance, Sh.Game.Instance.Location.GetState());
            Assert.True(Main.Instance.ScreenManager.IsCurrentScreen<MainScreen>());
            // Without a clan, the main screen has no ClanWarsActive button.
            Assert.Null(Sh.Game.Instance.GetMainScreen().GetContextButton(ButtonType.ClanWarsActive));
            _game.Server.State.Clans[1].ClanWarId = 0;
        }

        /// <summary>A tapped room shows the buttons of its dialogs, each opening its dialog for the room; a tap on empty ground goes back.</summary>
        [Theory]
        [InlineData(Room.Types.Type.TRAINING, new[] { ButtonType.RoomInfo, ButtonType.UpgradeRoom }, new[] { typeof(TrainingRoomInfoDialog), typeof(TrainingRoomUpgradeDialog) })]
        [InlineData(Room.Types.Type.WORKSHOP, new[] { ButtonType.RoomInfo, ButtonType.Craft }, new[] { typeof(WorkshopRoomInfoDialog), typeof(SelectCraftGroupDialog) })]
        public void ATappedRoomIsSelectedWithTheButtonsOfItsDialogsUntilATapOnEmptyGround(Room.Types.Type type, ButtonType[] buttons, System.Type[] dialogs)
        {
            // Per row of data, buttons[i] must open dialogs[i]; e.g. for WORKSHOP, Craft opens
            // SelectCraftGroupDialog.
            _game.TapRoom(type);
            var state = Assert.IsType<MainStateSelectedRoom>(Sh.Game.Instance.Location.GetState());
            for (int i = 0; i < buttons.Length; i++)
            {
                _game.Tap(Sh.Game.Instance.GetMainScreen().GetContextButton(buttons[i]).Value.button.gameObject);
                BaseDialog shown = null;
                // Asking for BaseDialog matches whatever dialog is active; the next assert then
                // checks its exact type.
                Assert.True(Main.Instance.GuiManager.TryPerformActionOnActiveDialog<BaseDialog>(dialog => shown = dialog));
                Assert.IsType(dialogs[i], shown);
                Main.Instance.GuiManager.CloseActiveDialogs();
                // A frame runs after closing so that the next button is tapped with no dialog left
                // over.
                EngineLoop.RunFrame(0.02f);
            }

            // (5, 5) is taken to be empty ground; a tap there deselects the room.
            _game.TapScreen(new Vector2(5, 5));
            Assert.Same(MainStateDefault.Instance, Sh.Game.Instance.Location.GetState());
            // RoomInfo exists only while a room is selected, so its absence shows that the
            // selection is gone.
            Assert.Null(Sh.Game.Instance.GetMainScreen().GetContextButton(ButtonType.RoomInfo));
        }

        /// <summary>A selected room keeps its buttons when an answer rebuilds the main buttons (the captcha's), and they open its dialogs.</summary>
        [Fact]
        public void ASelectedRoomKeepsItsButtonsWhenAnAnswerRebuildsTheMainButtons()
        {
            _game.TapRoom(Room.Types.Type.THRONE);
            // Setting and then clearing the captcha question gives two answers, and each one
            // rebuilds the main buttons; the room must stay selected with CustomizeCastle still
            // working.
            _game.Deliver(() => _game.Server.State.CaptchaQuestion = ServerStandIn.SettingsPackage.CaptchaQuestionId);
            _game.Deliver(() => _game.Server.State.CaptchaQuestion = 0);
            Assert.IsType<MainStateSelectedRoom>(Sh.Game.Instance.Location.GetState());
            _game.Tap(Sh.Game.Instance.GetMainScreen().GetContextButton(ButtonType.CustomizeCastle).Value.button.gameObject);
            Assert.NotNull(GameViews.Shown<CustomizeCastleDialog>());
            Main.Instance.GuiManager.CloseActiveDialogs();
            _game.TapScreen(new Vector2(5, 5));
        }

        /// <summary>The barracks' info button opens its info dialog with the room's description.</summary>
        [Fact]
        public void BarracksInfoShowsTheRoomsDescription()
        {
            _game.TapRoom(Room.Types.Type.BARRACKS);
            _game.Tap(Sh.Game.Instance.GetMainScreen().GetContextButton(ButtonType.RoomInfo).Value.button.gameObject);
            BaseDialog shown = null;
            Assert.True(Main.Instance.GuiManager.TryPerformActionOnActiveDialog<Sh.UnityUI.Dialogs.Barracks.BarracksInfoDialog>(dialog => shown = dialog));
            // The description field shows the key "LID.Rooms.Barracks" as its text.
            Assert.Equal("LID.Rooms.Barracks", shown.transform.Find("description").GetComponent<Text>().text);
            Main.Instance.GuiManager.CloseActiveDialogs();
            _game.TapScreen(new Vector2(5, 5));
        }

        /// <summary>The units of the location are listed in the training room's dialog.</summary>
        [Fact]
        public void TheTrainingRoomsDialogListsTheLocationsUnits()
        {
            _game.TapRoom(Room.Types.Type.TRAINING);
            _game.Tap(Sh.Game.Instance.GetMainScreen().GetContextButton(ButtonType.RoomInfo).Value.button.gameObject);
            TrainingRoomInfoDialog dialog = null;
            Main.Instance.GuiManager.TryPerformActionOnActiveDialog<TrainingRoomInfoDialog>(shown => dialog = shown);
            // Both sequences are sorted so that the order of the slots does not matter; each unit
            // id must still appear the same number of times on both sides.
            Assert.Equal(_game.Server.State.Units.Keys.OrderBy(id => id), dialog.GetComponentInChildren<UnitsPanel>().GetComponentsInChildren<UnitSlot>().Select(slot => slot.GetUnitId()).OrderBy(id => id));
            Main.Instance.GuiManager.CloseActiveDialogs();
            _game.TapScreen(new Vector2(5, 5));
        }

        /// <summary>A unit dragged by the pointer from the units panel onto a worker place of the training room shows there; no place shows selected.</summary>
        [Fact]
        public void AUnitDraggedOntoATrainingPlaceShowsThere()
        {
            _game.TapRoom(Room.Types.Type.TRAINING);
            _game.Tap(Sh.Game.Instance.GetMainScreen().GetContextButton(ButtonType.RoomInfo).Value.button.gameObject);
            TrainingRoomInfoDialog dialog = GameViews.Shown<TrainingRoomInfoDialog>();
            // One frame lets the dialog lay out its slots before their positions are read for the
            // drag.
            EngineLoop.RunFrame(0.02f);
            UnitSlot unit = dialog.GetComponentInChildren<UnitsPanel>().GetComponentInChildren<UnitSlot>();
            UnitTrainSlot place = dialog.GetComponentInChildren<UnitTrainSlot>();
            // No child named "selection" exists before the drag, which backs up the summary's "no
            // place shows selected".
            Assert.DoesNotContain(dialog.GetComponentsInChildren<Transform>(), child => child.name == "selection");

            // Press over the unit, move with the button held to the place, then release there;
            // each step has its own frame so the pointer handling sees a drag rather than one
            // jump.
            foreach ((Vector3 at, bool down) in new[] { (unit.transform.position, true), (place.transform.position, true), (place.transform.position, false) })
            {
                EngineLoop.SetMouse(at, down);
                EngineLoop.RunFrame(0.02f);
            }
            Assert.Equal(unit.GetUnitId(), place.GetUnitId());
            Main.Instance.GuiManager.CloseActiveDialogs();
            _game.TapScreen(new Vector2(5, 5));
        }

        /// <summary>An item of the castle's customization, tapped, is sent to the server's statistics with its category.</summary>
        [Fact]
        public void ATappedCustomizationItemIsSentAsItsStatistic()
        {
            _game.TapRoom(Room.Types.Type.THRONE);
            _game.Tap(Sh.Game.Instance.GetMainScreen().GetContextButton(ButtonType.CustomizeCastle).Value.button.gameObject);
            // The last category button is tapped inside Deliver so that the statistics request it
            // sends is recorded before it is read.
            _game.Deliver(() => _game.Tap(GameViews.Shown<CustomizeCastleDialog>().transform.Find("categoriesContainer").GetComponentsInChildren<Button>().Last().gameObject));

            // The newest CLIENT_STATISTICS request is unwrapped through two extensions down to the
            // customization statistic.
            CustomizeOpensStatisticsRequest sent = _game.Requests.Last(r => r.Type == BaseRequest.Types.Type.CLIENT_STATISTICS).GetExtension(ClientStatisticsRequest.Cmd).GetExtension(CustomizeOpensStatisticsRequest.Ext);
            // The last category is expected to be CUSTOMIZE_ROOFTOP, sent with item id 2.
            Assert.Equal((CustomizeCastleType.CUSTOMIZE_ROOFTOP, 2), (sent.CategoryId, sent.ItemId));
            Main.Instance.GuiManager.CloseActiveDialogs();
            _game.TapScreen(new Vector2(5, 5));
        }

        /// <summary>The throne room's customization lists the categories; the editor opens from a selected room and the back key closes it.</summary>
        [Fact]
        public void TheThroneRoomOffersTheCastlesCustomizationAndTheEditorWhichTheBackKeyCloses()
        {
            _game.TapRoom(Room.Types.Type.THRONE);
            _game.Tap(Sh.Game.Instance.GetMainScreen().GetContextButton(ButtonType.CustomizeCastle).Value.button.gameObject);
            CustomizeCastleDialog customize = null;
            Main.Instance.GuiManager.TryPerformActionOnActiveDialog<CustomizeCastleDialog>(shown => customize = shown);
            // One line per category lists its item ids and price; the walls category has items 1
            // and 2 at 300 gold.
            Assert.Contains("LID.Customize.CUSTOMIZE_WALLS: 1, 2 (GOLD 300)", customize.GetComponentsInChildren<Text>().Select(text => text.text));
            EngineLoop.PressKey(KeyCode.Escape);
            EngineLoop.RunFrame(0.02f);
            Assert.False(Main.Instance.GuiManager.HasDialog<CustomizeCastleDialog>());

            // The throne room is still selected after the dialog closes, so EditLocation is
            // offered.
            _game.Tap(Sh.Game.Instance.GetMainScreen().GetContextButton(ButtonType.EditLocation).Value.button.gameObject);
            Assert.True(Sh.Game.Instance.Location.Editor.IsOpen);
            Assert.True(Main.Instance.ScreenManager.IsCurrentScreen<LocationEditorScreen>());
            EngineLoop.PressKey(KeyCode.Escape);
            EngineLoop.RunFrame(0.02f);
            Assert.False(Sh.Game.Instance.Location.Editor.IsOpen);
            Assert.Same(MainStateDefault.Instance, Sh.Game.Instance.Location.GetState());
            Assert.True(Main.Instance.ScreenManager.IsCurrentScreen<MainScreen>());
        }

        /// <summary>
        /// Checks that reason names the reload that start triggers, and returns only after that
        /// reload's answers are in; it asserts that the game is left in the default state on the
        /// main screen.
        /// </summary>
        private void ReloadAndWait(string reason, System.Action start)
        {
            List<string> logs = new List<string>();
            // Only the message text is kept; the stack and the log type are ignored.
            Application.LogCallback onLog = (text, stack, type) => logs.Add(text);
            Application.logMessageReceived += onLog;
            start();
            // The second argument names what is awaited when RunUntil gives up.
            _game.RunUntil(() => logs.Contains("LoadLocationTask: location loaded after reload " + reason), "the reload " + reason);
            // The answers the reload asked for (the season event's rebuilds the buttons) are in before the next test.
            _game.Deliver(() => { });
            // The handler stays subscribed through the Deliver so that logs written while the
            // answers are handled are checked below.
            Application.logMessageReceived -= onLog;

            Assert.Same(MainStateDefault.Instance, Sh.Game.Instance.Location.GetState());
            Assert.True(Main.Instance.ScreenManager.IsCurrentScreen<MainScreen>());
            // The reloaded location is a new one: no state of the old one is left after its GUI is gone,
            // and its scene took the old one's rooms.
            Assert.DoesNotContain("MainStateBase.DisableButtons no main screen", logs);
            // The scene's RoomBase count equals the new location's room count, so no room of the
            // old scene survived next to the new ones.
            Assert.Equal(Sh.Game.Instance.Location.Rooms.Count(), Object.FindObjectsOfType<Sh.Rooms.RoomBase>().Length);
        }
    }
}

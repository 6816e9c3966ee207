/*
 * Base class for the main-location input states: it turns touches into selections, collection,
 * dragging or a switch to the editor, and manages the main-screen buttons. Press, click and drag
 * callbacks arrive through ILocationState. A press on a unit moves to a pre-drag state. A press on
 * a room starts a hold timer that Update checks on each frame. Clicks that subclasses pass to
 * TrySelectObject go through a fixed priority chain, and a per-frame flag allows only one success
 * per frame. Subclasses choose, through HasMainButtons and SwitchToEditorAllowed, whether the main
 * buttons and hold-to-edit apply. Init must supply the screen manager before any state that uses
 * ScreenManager is entered.
 */
using Sh.Rooms;
using Sh.BattleMap;
using Sh.ServerInteraction;
using Sh.ServerInteraction.Commands;
using Sh.Settings;
using static Sh.Settings.SeasonEvents.Types;
using Sh.Tutorial;
using Sh.UI;
using Sh.Units;
using Sh.UnityUI;
using Sh.UnityUI.GuiSystem;
using Sh.UnityUI.Dialogs.Achievements;
using Sh.UnityUI.Dialogs.SeasonEvent;
using Sh.UnityUI.Offer;
using Sh.UnityUI.Screens;
using Sh.Utils;
using System;
using System.Collections.Generic;
using UnityEngine;
using Welrevel.UnityUI;
using static Units.ClickActivityHolderHelper;

namespace Sh.LocationState
{
    public abstract class MainStateBase : ILocationState
    {
        /// <summary>
        /// Milliseconds, compared with the gap on GameTime.MillisecondsFromStart. Example: a room
        /// pressed at 1000 ms is still held at 1251 ms, so 251 &gt; 250 and the state switches to
        /// the editor.
        /// </summary>
        private const float DelayBeforeSwitchToEditor = 250f;

        /// <summary>
        /// Zero means no room hold is pending. TryPressRoom sets it, and exit, release, click, drag
        /// start and a blocked Update all reset it.
        /// </summary>
        private float _startPressTime;
        private Vector2 _pressPosition;

        /// <summary>
        /// Read once in OnEnter, so a tutorial that starts later only counts after the state is
        /// entered again.
        /// </summary>
        private bool _isUnderTutorial;
        /// <summary>
        /// Set by a successful TrySelectObject and cleared at the start of each Update. A second
        /// click handled in the same frame is therefore refused.
        /// </summary>
        private bool _successfullySelectedInThisFrame;

        public abstract bool TryForceExitOnShowWindow();

        protected abstract bool HasMainButtons();
        protected abstract bool SwitchToEditorAllowed();

        protected IMutableScreenManager ScreenManager { get; private set; }

        public virtual bool SwitchToMainStateDefaultOnApplicationPause => false;

        public virtual TutorialGameStateId TutorialStateId => TutorialGameStateId.TUTORIAL_GAME_STATE_DEFAULT;

        public bool DefaultCameraZoomEnabled { get; protected set; }

        public bool DefaultCameraMoveEnabled { get; protected set; }

        public void Init(IMutableScreenManager screenManager)
        {
            ScreenManager = screenManager;
        }

        protected MainStateBase()
        {
            DefaultCameraZoomEnabled = true;
            DefaultCameraMoveEnabled = true;
        }

        public bool RewardAnimationEnabled => true;

        public virtual bool DragAllowed => true;

        public virtual bool ContainsContextButtons()
        {
            return false;
        }

        /// <summary>
        /// Turns off the per-object context buttons, such as room info, training, upgrade and
        /// repair, and then clears the context button list. RefreshMainButtons calls it after
        /// DisableMainButtons.
        /// </summary>
        public virtual void DisableContextButtons()
        {
            MainScreen screen = Game.Instance.GetMainScreen();
            screen.DisableButton(ButtonType.RoomInfo);
            screen.DisableButton(ButtonType.Train);
            screen.DisableButton(ButtonType.UpgradeRoom);
            screen.DisableButton(ButtonType.ForceBuild);
            screen.DisableButton(ButtonType.ForceBuildFree);
            screen.DisableButton(ButtonType.EditLocation);
            screen.DisableButton(ButtonType.RemoveObstacle);
            screen.DisableButton(ButtonType.Caravan);
            screen.DisableButton(ButtonType.Craft);
            screen.DisableButton(ButtonType.Arsenal);
            screen.DisableButton(ButtonType.Repair);
            screen.DisableButton(ButtonType.SpellFactory);
            screen.DisableButton(ButtonType.SpellUpgradeFactory);
            screen.DisableButton(ButtonType.CancelGrade);
            screen.DisableButton(ButtonType.Clan);
            screen.DisableButton(ButtonType.GlobalHealing);
            screen.DisableButton(ButtonType.Trophy);
            screen.DisableButton(ButtonType.ClanWars);
            screen.DisableButton(ButtonType.Gemstone);
            screen.DisableButton(ButtonType.DecreaseTrainingByWathingAds);
            screen.DisableButton(ButtonType.CustomizeCastle);
            screen.ClearContextButtons();
        }

        /// <summary>
        /// Returns false both when no room is under the point and when input to it is blocked, so a
        /// blocked room lets TrySelectObject go on to obstacles.
        /// </summary>
        protected virtual bool TrySelectRoom(Vector2 screenPosition)
        {
            RoomBase room = Game.Instance.Location.Rooms.GetInScreenPosition(screenPosition);
            if (room != null)
            {
                if (!Game.Instance.TouchHandler.IsInputAllowed(room.gameObject))
                {
                    return false;
                }
                // Selecting a room replaces this state with a selected-room state built for that
                // room.
                Game.Instance.Location.SetState(MainStateSelectedRoom.Create(room));
                return true;
            }
            return false;
        }

        /// <summary>
        /// Inactive obstacles are ignored. It returns true once the obstacle is handed to
        /// Obstacles.TrySelectObstacle, whatever that call does.
        /// </summary>
        protected virtual bool TrySelectObstacle(Vector2 screenPosition)
        {
            GameObject obstacle = Game.Instance.Location.Obstacles.GetInScreenPosition(screenPosition);
            if (obstacle != null && obstacle.activeSelf)
            {
                if (!Game.Instance.TouchHandler.IsInputAllowed(obstacle.gameObject))
                {
                    return false;
                }
                Game.Instance.Location.Obstacles.TrySelectObstacle(obstacle);
                return true;
            }
            return false;
        }

        /// <summary>
        /// The short-circuit || order sets the priority, and the first handler that succeeds stops
        /// the rest. Example: tapping a room that has resources ready collects them, so
        /// TrySelectRoom is never reached.
        /// </summary>
        protected bool TrySelectObject(Vector2 screenPosition)
        {
            if (_successfullySelectedInThisFrame)
            {
                return false;
            }

            bool trySelected =
                TrySelectSelectables(screenPosition)
                    || Game.Instance.Location.Rooms.TryCollectResources(screenPosition)
                    || Game.Instance.Location.Rooms.TryCollectCraft(screenPosition)
                    || Game.Instance.Location.Rooms.TryCollectTrophies(screenPosition)
                        || Game.Instance.Location.Rooms.TryCollectGemstonesCraftPiecesDiffuse(screenPosition)
                    || TrySelectUnit(screenPosition)
                    || TrySelectRoom(screenPosition)
                    || TrySelectObstacle(screenPosition);

            // The flag stays true until the next Update clears it.
            _successfullySelectedInThisFrame |= trySelected;
            return trySelected;
        }

        /// <summary>
        /// Selectables come first in the chain. After Select, every current scheduled tutorial
        /// action gets OnSelect, so tutorial steps can react to the tap.
        /// </summary>
        bool TrySelectSelectables(Vector2 screenPosition)
        {
            var selectable = Game.Instance.Location.Selectables.GetInScreenPosition(screenPosition);
            if (selectable != null && selectable.gameObject.activeSelf)
            {
                if (!Game.Instance.TouchHandler.IsInputAllowed(selectable.gameObject))
                {
                    return false;
                }
                selectable.Select();
                var actions = ScheduledTutorialEntity.GetCurrentActions();
                foreach (var action in actions)
                {
                    action.OnSelect(selectable);
                }
                return true;
            }
            return false;
        }

        bool TrySelectUnit(Vector2 screenPosition)
        {
            // While a unit is already selected, the unit step is skipped and the tap falls through
            // to rooms and obstacles.
            if (Game.Instance.Location.Units.SelectionHelper.HasSelected())
            {
                return false;
            }

            Unit selectedUnit = Game.Instance.Location.Units.SelectionHelper.FindCycled(screenPosition);

            if (selectedUnit != null)
            {
                if (!Game.Instance.TouchHandler.IsInputAllowed(selectedUnit.gameObject))
                {
                    return false;
                }

                // Click activities run only when the tutorial does not require hiding anchored UI,
                // and only in the player's own normal location. In that case the activity takes
                // the tap and no info dialog opens.
                if (!ScheduledTutorialEntity.IsHideAnchoredUiObjectsNeeded())
                {
                    var clickHolder = GetActiveActivityHolder(selectedUnit);
                    if (clickHolder != null && Game.IsOurNormalLocation())
                    {
                        clickHolder.RealizeClickActivity();
                        return true;
                    }
                }

                // Otherwise the unit is highlighted through its visual controller and an info
                // dialog opens.
                selectedUnit.GetComponent<UnitVisualController>().Select();
                ShowUnitInfo(selectedUnit);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Everything is turned off first, so buttons whose conditions no longer hold, such as
        /// offers or the season event, do not stay enabled when the main buttons come back on.
        /// </summary>
        public virtual void RefreshMainButtons()
        {
            DisableMainButtons();
            DisableContextButtons();
            if (HasMainButtons())
            {
                EnableMainButtons();
            }
        }

        /// <summary>
        /// Each button gets AnyButtonClick first and then its own action. Chat gets only the hook.
        /// The conditional buttons are decided when this method runs, not when they are clicked.
        /// </summary>
        void EnableMainButtons()
        {
            MainScreen screen = Game.Instance.GetMainScreen();

            screen.EnableButton(ButtonType.Shop, new List<Action> { AnyButtonClick, OpenShop });
            screen.EnableButton(ButtonType.Storage, new List<Action> { AnyButtonClick, OpenStorage });
            screen.EnableButton(ButtonType.Quests, new List<Action> { AnyButtonClick, OpenQuest });
            screen.EnableButton(ButtonType.Achievements, new List<Action> { AnyButtonClick, OpenAchievement });
            screen.EnableButton(ButtonType.Rating, new List<Action> { AnyButtonClick, OpenRating });
            screen.EnableButton(ButtonType.AttackLog, new List<Action> { AnyButtonClick, OpenAttackLog });
            screen.EnableButton(ButtonType.Settings, new List<Action> { AnyButtonClick, OpenSettings });
            screen.EnableButton(ButtonType.ToBattle, new List<Action> { AnyButtonClick, GoToBattle });
            screen.EnableButton(ButtonType.News, new List<Action> { AnyButtonClick, OpenNews });

            // These flags are checked again inside the handlers, because the situation can change
            // while the button is visible.
            if (ServerPlannedStopCommand.IsPlannedToStopServer())
            {
                screen.EnableButton(ButtonType.StopServer, new List<Action> { AnyButtonClick, OpenServerPlannedStopDialog });
            }
            if (ClientVersionCommand.IsUpdateInStoreAvailable)
            {
                screen.EnableButton(ButtonType.UpdateGameAvailable, new List<Action> { AnyButtonClick, OpenUpdateGameDialog });
            }
            screen.EnableButton(ButtonType.Chat, new List<Action> { AnyButtonClick });

            if (Main.Instance.Session.Offers.HasAnyOffersForDialog())
            {
                screen.EnableButton(ButtonType.Offers, new List<Action> { AnyButtonClick, TryOpenOffers });
            }
            if (Game.Instance.Location.SeasonEventsManager.IsEventActive())
            {
                screen.EnableButton(ButtonType.SeasonEvent, new List<Action> { AnyButtonClick, TryOpenSeasonEvent });
            }
            if (Main.Instance.Session.ClanManager.ClanWars.ShortInfo.IsClanWarActive())
            {
                screen.EnableButton(ButtonType.ClanWarsActive, new List<Action> { AnyButtonClick, TryOpenClanWarsMap });
            }
            if (Main.Instance.Session.Captcha.IsCaptchaRequired)
            {
                screen.EnableButton(ButtonType.Captcha, new List<Action> { AnyButtonClick, ShowCaptchaTooltip });
            }
        }

        /// <summary>
        /// Hook that runs before the action of every main button. It does nothing in the base
        /// class.
        /// </summary>
        protected virtual void AnyButtonClick()
        {
        }

        /// <summary>
        /// Logs an error and stops when the main screen is missing. DisableContextButtons has no
        /// such guard.
        /// </summary>
        protected void DisableMainButtons()
        {
            MainScreen screen = Game.Instance.GetMainScreen();
            if (screen == null)
            {
                Sh.Utils.Log.Logger.Error("MainStateBase.DisableButtons no main screen");
                return;
            }
            screen.DisableButton(ButtonType.Shop);
            screen.DisableButton(ButtonType.Storage);
            screen.DisableButton(ButtonType.Quests);
            screen.DisableButton(ButtonType.Achievements);
            screen.DisableButton(ButtonType.Rating);
            screen.DisableButton(ButtonType.AttackLog);
            screen.DisableButton(ButtonType.Settings);
            screen.DisableButton(ButtonType.ToBattle);
            screen.DisableButton(ButtonType.StopServer);
            screen.DisableButton(ButtonType.UpdateGameAvailable);
            screen.DisableButton(ButtonType.News);
            screen.DisableButton(ButtonType.Chat);
            screen.DisableButton(ButtonType.Offers);
            screen.DisableButton(ButtonType.SeasonEvent);
            screen.DisableButton(ButtonType.ClanWarsActive);
            screen.DisableButton(ButtonType.Captcha);
            screen.ClearContextButtons();
        }

        void OpenShop()
        {
            Game.Instance.Location.SetState(new MainStateShop());
        }

        void OpenStorage()
        {
            Main.Instance.GuiManager.ShowDialog<Sh.UnityUI.Dialogs.StorageDialog>();
        }

        /// <summary>
        /// With no quests, a message is shown and the location returns to the default state instead
        /// of opening the dialog.
        /// </summary>
        void OpenQuest()
        {
            if (Game.Instance.Location.Quests.HasQuests())
            {
                Main.Instance.GuiManager.ShowDialog<QuestDialog>();
            }
            else
            {
                Main.Instance.GuiManager.ShowMessage(Localization.Get("LID.Quest.Active.Empty"));
                Game.Instance.Location.SetState(MainStateDefault.Instance);
            }
        }

        void OpenAchievement()
        {
            AchievementsContainer achievementsContainer = AchievementsContainer.CreateForOurLocation();
            var achievementsDialog = Main.Instance.GuiManager.ShowDialog<Sh.UnityUI.Dialogs.Achievements.AchievementDialog>();
            achievementsDialog.Init(achievementsContainer);
        }
        
        void OpenRating()
        {
            Main.Instance.GuiManager.ShowDialog<RatingAndFriendsDialog>();
        }

        void OpenAttackLog()
        {
            Main.Instance.GuiManager.ShowDialog<AttackLogDialog>();
        }
        void OpenSettings()
        {
            if (Main.Instance.Session.Tutorial.IsUnderMainTutorial())
            {
                Main.Instance.GuiManager.ShowDialog<SettingsDialogTutorial>();
            }
            else
            {
                Main.Instance.GuiManager.ShowDialog<SettingsDialog>();
            }

        }

        void GoToBattle()
        {
            Main.Instance.TravelMap.ShowGlobalMap();
            DataHelper.BattleNavigations.TryStartNavigation();
        }

        /// <summary>
        /// Passes notifyAboutEvents as true so the player learns why the editor did not open.
        /// </summary>
        protected void EditLocation()
        {
            if (CanOpenEditor(notifyAboutEvents: true))
            {
                Game.Instance.Location.Editor.Open();
            }
        }

        protected void CustomizeCastle()
        {
            var dialog = Main.Instance.GuiManager.ShowDialog<CustomizeCastleDialog>();
            dialog.Init();
            ServerInteraction.StatisticsCommands.SendCommonStatistics(ClientStatisticsType.CUSTOMIZE_OPENED);
        }

        /// <summary>
        /// The editor opens only when the throne room grade allows it, no room carries a
        /// RoomEventController, and RandomEventsManager is empty. The event message is shown only
        /// when notifyAboutEvents is true.
        /// </summary>
        protected static bool CanOpenEditor(bool notifyAboutEvents)
        {
            if (!Game.Instance.Location.EditorIsAvailableByThroneRoomGrade())
            {
                return false;
            }

            bool hasEventRoom = false;
            foreach (RoomBase rb in Game.Instance.Location.Rooms)
            {
                var eventController = rb.GetComponent<RoomEventController>();
                if (eventController != null)
                {
                    hasEventRoom = true;
                    break;
                }
            }

            if (hasEventRoom || !Game.Instance.Location.RandomEventsManager.Empty)
            {
                if (notifyAboutEvents)
                {
                    Main.Instance.GuiManager.ShowMessage(Localization.Get("LID.RandomEvents.EditorProhibited"));
                }
                
                return false;
            }

            return true;
        }

        /// <summary>
        /// The stop plan can be withdrawn after the button was enabled, so it is checked again
        /// here.
        /// </summary>
        void OpenServerPlannedStopDialog()
        {
            if (ServerPlannedStopCommand.IsPlannedToStopServer())
            {
                Main.Instance.GuiManager.ShowDialog<ServerPlannedStopDialog>();
            }
        }

        void OpenUpdateGameDialog()
        {
            if (ClientVersionCommand.IsUpdateInStoreAvailable)
            {
                Main.Instance.GuiManager.ShowDialog<UpdateGameDialog>();
            }
        }

        /// <summary>
        /// Only enables the main buttons and does not disable any first. Subclasses that need a
        /// clean screen call RefreshMainButtons or DisableMainButtons themselves.
        /// </summary>
        public virtual void OnEnter()
        {
            _startPressTime = 0f;
            _isUnderTutorial = Main.Instance.Session.Tutorial.IsUnderAnyTutorial();
            if (HasMainButtons())
            {
                EnableMainButtons();
            }
        }

        public virtual void OnExit()
        {
            _startPressTime = 0f;
        }

        public virtual void OnLocationDestroy()
        {
        }

        /// <summary>
        /// The per-frame selection flag is cleared before any early return. During a tutorial, or
        /// when the subclass forbids the editor, a pending hold is dropped.
        /// </summary>
        public virtual void Update()
        {
            _successfullySelectedInThisFrame = false;
            if (_isUnderTutorial || !SwitchToEditorAllowed())
            {
                _startPressTime = 0f;
                return;
            }
            TrySwitchToEditor();
        }

        void TrySwitchToEditor()
        {
            // Epsilon is the test for the zero that means no hold is pending.
            if (_startPressTime <= float.Epsilon)
            {
                return;
            }
            // The throne room grade is checked again here, so a hold only opens the editor when
            // that gate passes at the moment the delay expires.
            if (GameTime.MillisecondsFromStart - _startPressTime > DelayBeforeSwitchToEditor
                && Game.Instance.Location.EditorIsAvailableByThroneRoomGrade())
            {
                Game.Instance.Location.SetState(new MainStateSwitchToEditor(_pressPosition));
            }
        }

        /// <summary>
        /// The hold is reset first. A unit under the finger takes priority, and only when there is
        /// none can a room press start the editor hold.
        /// </summary>
        public virtual void OnStartPress(Vector2 screenPosition, int touchId)
        {
            _startPressTime = 0f;
            if (!TryPressUnit(screenPosition, touchId))
            {
                TryPressRoom(screenPosition);
            }
        }

        /// <summary>
        /// Records the time and position only when input to the room is allowed. The position is
        /// later passed to MainStateSwitchToEditor.
        /// </summary>
        void TryPressRoom(Vector2 screenPosition)
        {
            var room = Game.Instance.Location.Rooms.GetInScreenPosition(screenPosition);
            if (room == null)
            {
                return;
            }
            if (Game.Instance.TouchHandler.IsInputAllowed(room.gameObject))
            {
                _startPressTime = GameTime.MillisecondsFromStart;
                _pressPosition = screenPosition;
            }
        }

        /// <summary>
        /// Leaves this state at once for MainStatePreDragUnit, carrying the touch id and start
        /// position so that state can tell a drag from a tap.
        /// </summary>
        static bool TryPressUnit(Vector2 screenPosition, int touchId)
        {
            Unit selectedUnit = Game.Instance.Location.Units.SelectionHelper.FindCycled(screenPosition);
            if (selectedUnit != null && Game.Instance.TouchHandler.IsInputAllowed(selectedUnit.gameObject))
            {
                Game.Instance.Location.SetState(new MainStatePreDragUnit(selectedUnit, touchId, screenPosition));
                return true;
            }
            return false;
        }

        /// <summary>
        /// Releasing the press cancels a pending editor hold.
        /// </summary>
        public virtual void OnEndPress(Vector2 screenPosition, int touchId)
        {
            _startPressTime = 0f;
        }

        /// <summary>
        /// A click also cancels the hold, so a short tap never reaches the editor.
        /// </summary>
        public virtual void OnLocationClick(Vector2 screenPosition)
        {
            _startPressTime = 0f;
        }

        public virtual void OnLocationDoubleClick(Vector2 screenPosition)
        {
        }

        /// <summary>
        /// Starting a drag cancels the hold, so panning over a room does not open the editor.
        /// </summary>
        public virtual void StartDrag(Vector3 position, Vector2 screenPosition, int touchId)
        {
            _startPressTime = 0f;
        }

        public virtual void ContinueDrag(Vector3 position, Vector2 screenPosition, int touchId)
        {
        }

        public virtual void EndDrag(Vector3 worldPosition, Vector2 screenPosition, int touchId)
        {
        }

        public virtual void CancelDrag(Vector3 position, Vector2 screenPosition, int touchId)
        {
        }

        /// <summary>
        /// Child units get ChildInfoDialog. All other units get UnitInfoDialog.
        /// </summary>
        static void ShowUnitInfo(Unit selectedUnit)
        {
            if (selectedUnit.IsChild())
            {
                Main.Instance.GuiManager.ShowDialog<ChildInfoDialog>().Init(selectedUnit);
            }
            else
            {
                Main.Instance.GuiManager.ShowDialog<UnitInfoDialog>().Init(selectedUnit);
            }
        }

        public virtual void OnConstructionComplete(RoomBase room, ServerInteraction.RoomEntry.Types.BuildType buildType, bool stacked)
        {
        }

        public virtual void OnStacked(List<RoomBase> stackedRooms, RoomBase finalRoom)
        {
        }

        /// <summary>
        /// If MainScreen is already current it is not shown again. Otherwise it is shown and its
        /// unit-on-location info is made visible.
        /// </summary>
        protected void ShowMainScreenOnly()
        {
            if (ScreenManager.IsCurrentScreen<MainScreen>())
            {
                return;
            }
            MainScreen mainScreen = ScreenManager.ShowScreen<MainScreen>();
            mainScreen.SetUnitOnLocationInfoVisible(true);
        }

        void OpenNews()
        {
            Game.Instance.Location.News.ShowNews();
        }

        /// <summary>
        /// Offers can run out after the button was enabled. In that case the button is disabled
        /// instead of opening an empty dialog.
        /// </summary>
        void TryOpenOffers()
        {
            if (!Main.Instance.Session.Offers.HasAnyOffersForDialog())
            {
                Game.Instance.GetMainScreen().DisableButton(ButtonType.Offers);
                return;
            }
            Main.Instance.GuiManager.ShowDialog<OfferDialog>();
        }

        /// <summary>
        /// Disables the button when the event has ended. The dialog opens only when a current event
        /// object exists.
        /// </summary>
        void TryOpenSeasonEvent()
        {
            if (!Game.Instance.Location.SeasonEventsManager.IsEventActive())
            {
                Game.Instance.GetMainScreen().DisableButton(ButtonType.SeasonEvent);
                return;
            }
            SeasonEvent seasonEvent = Game.Instance.Location.SeasonEventsManager.GetCurrentEvent();
            if (seasonEvent != null)
            {
                var dialog = Main.Instance.GuiManager.ShowDialog<SeasonEventDialog>();
                dialog.Init(seasonEvent);
            }
        }

        /// <summary>
        /// Closes any open dialogs before switching to the clan war map state for the current war
        /// id.
        /// </summary>
        void TryOpenClanWarsMap()
        {
            if (!Main.Instance.Session.ClanManager.ClanWars.ShortInfo.IsClanWarActive())
            {
                Game.Instance.GetMainScreen().DisableButton(ButtonType.ClanWarsActive);
                return;
            }
            Main.Instance.GuiManager.CloseActiveDialogs();
            Game.Instance.Location.SetState(new MainStateClanWarMap(Main.Instance.Session.ClanManager.ClanWars.ShortInfo.ClanWarId));
        }

        void ShowCaptchaTooltip()
        {
            var buttonData = Game.Instance.GetMainScreen().GetContextButton(ButtonType.Captcha);
            var button = buttonData.Value.button;
            var buttonTransform = button.transform as RectTransform;
            var gui = button.transform.GetComponentInParent<GuiBase>();
            // Offset upward by the button's sizeDelta height times lossyScale.y. Example: a height
            // of 80 at a scale of 0.5 puts the tooltip 40 world units above the button's position.
            var showPosition = buttonTransform.position + new Vector3(0f, buttonTransform.sizeDelta.y) * buttonTransform.lossyScale.y;

            Main.Instance.GuiManager.ShowTooltip<CaptchaTooltip>(gui, showPosition);
        }
    }
}

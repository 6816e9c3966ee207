/*
 * Drives game reloads, battle and crusade transitions and the loading screen. Reload and the
 * battle entry methods first tear down location state, then hand a loading task to StartLoading.
 * StartLoading aborts any running task, shows the Loading scene, can put a short delay first, maps
 * progress into a range, and clears its reference when the task finishes. At most one loading task
 * is tracked at a time. The class also creates a disabled portraits camera on first use and raises
 * OnGameInitComplete one frame after GameInitComplete.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Sh.Battle;
using Sh.Battle.LoadingTasks;
using BattleEmulation;
using Sh.Loading.Tasks;
using Sh.QualityOfLife;
using Sh.ServerInteraction;
using Sh.ServerInteraction.Commands;
using Sh.Settings;
using Sh.Tutorial;
using Sh.UI;
using Sh.UnityUI.GuiSystem;
using Sh.Units.Photo;
using Sh.Utils.Log;
using Log = Sh.Utils.Log;
using EffectsFactory = Sh.VisualEffects.EffectFactory;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Sh
{
    public class SceneController
    {
        private const string LoadingSceneName = "Loading";
        public const string LocationSceneName = "Location";


        /// <summary>
        /// Reload only branches on ReturnFromVisit, ReturnFromBattle, TourneyPanelClicked,
        /// FromPause, OnBindAccount and GameStart; every reason is logged and passed on to the
        /// reload task.
        /// </summary>
        public enum ReloadReason {
            GameStart = 40,
            ReturnFromVisit = 41,
            FromUserInactivity = 42,
            FromPause = 43,
            ReturnFromBattle = 44,
            FromMaintenance = 45,
            SwitchLanguage = 46,
            OnBindAccount = 47,
            FromShowWindow = 48,
            FromAuthorizationError = 49,
            FromError = 50,
            QualityChanged = 51,
            FromClanError = 52,
            ResourcesChanged = 53,
            TourneyPanelClicked = 54,
            PlayerUnderAttack = 55,
            Refund = 56,
            ReturnFromCrusade = 60,

            ReturnFromBattleByAds = 70,

            Debug = 1000,
        }

        public event Action OnGameInitComplete;


        private readonly IMutableScreenManager _screenManager;
        private readonly LoadingScreenHelper _loadingScreenHelper = new LoadingScreenHelper();
        /// <summary>
        /// The single tracked task; cleared by its completion callback or by AbortLoadingTasks.
        /// </summary>
        private LoadingBaseTask _currentLoadingTask;

        public SceneController(IMutableScreenManager screenManager)
        {
            _screenManager = screenManager;
        }

        private Camera _portraitsCamera;
        public Camera PortraitsCamera
        {
            // Unity's overloaded null check also treats a destroyed camera as null, so a destroyed
            // camera is recreated on the next access.
            get
            {
                if (_portraitsCamera == null)
                {
                    PortraitsCamera = CreatePortraitsCamera();
                }
                return _portraitsCamera;
            }
            private set
            {
                _portraitsCamera = value;
            }
        }

        public void Reload(ReloadReason reloadReason)
        {
            Log.Logger.LogFormat("SceneController.Reload reason: {0}", reloadReason);

            // Restores normal time scale before loading, whatever state the previous session left.
            Time.timeScale = 1;
            Statistics.GameStarted();
            Main.Instance.TimeUpdater.StopUpdatingLocation();

            if (reloadReason == ReloadReason.GameStart)
            {
                Statistics.SendMetric(Statistics.Metric.LoadingStep, 1);
            }
            ErrorHandler.Instance.StartSubsession();
            Main.Instance.GuiManager.DisconnectDisplay.ResetAll();
            Main.Instance.GuiManager.DisconnectDisplay.SetEnabled(true);

            // Room graphics loading is stopped only for these three reasons.
            if (reloadReason == ReloadReason.ReturnFromVisit || reloadReason == ReloadReason.ReturnFromBattle || reloadReason == ReloadReason.TourneyPanelClicked)
            {
                RoomGraphicsHolder.Instance.StopAllLoading();
            }
            Main.Instance.BattleState.ClearBattle();
            Main.Instance.ResourcesManager.ResetMaxSimultaneousLoadingsCount();
            ErrorHandler.Instance.GetState().StartReloading();
            // A resume from pause resets the server connection; every other reason only checks for
            // lost authorization.
            if (reloadReason == ReloadReason.FromPause)
            {
                ServerConnector.Instance.Reset();
            }
            else
            {
                ServerConnector.Instance.CheckForAuthorizationLost();
            }

            if (reloadReason == ReloadReason.OnBindAccount)
            {
                SupportDelegate.Reset();
                // After binding an account the push token is queued to be resent once the location
                // has loaded.
                AfterLocationLoadedCommands.Instance.Add(SetPushNotificationTokenCommand.Resend);
            }

            UIUtils.DestroyChildren(UIUtils.LocationUICanvas.transform);
            UIUtils.DestroyChildren(UIUtils.LocationEditorUICanvas.transform);
            Main.Instance.Session.Collections.HideNewCardsDisplay();
            Main.Instance.Session.Tutorial.StartReloading();
            Main.Instance.Session.Wishes.Dispose();

            UnitsPhotoContainer.Instance.ResetCache();

            Main.Instance.Audio.ResetCachedSounds();
            ClientHappinessStateCommand.DisableSend();
            ServerPlannedStopCommand.Reset();
		    ScheduledTutorialEntity.ClearAll();

            EffectsFactory.Instance.UnloadBattleEffects();

            // Uses the full 0 to 1 progress range with the leading delay.
            StartLoading(LoadingTasksFactory.CreateReloadGameTask(reloadReason));

            Main.Instance.InputModuleImpl.ClearGuiRaycasters();
        }

        /// <summary>
        /// The camera stays disabled, so it renders only when something renders it explicitly. It
        /// sees only the Portraits layer, and an orthographic size of 0.5 makes its view one unit
        /// tall.
        /// </summary>
        private static Camera CreatePortraitsCamera() {
            var go = new GameObject("Portraits Camera");
            go.transform.position = new Vector3(0, 0, -1);
            go.layer = LayerMask.NameToLayer("Portraits");
            var camera = go.AddComponent<Camera>();
            camera.orthographic = true;
            camera.orthographicSize = 0.5f;
            camera.clearFlags = CameraClearFlags.SolidColor;
            camera.cullingMask = LayerMask.GetMask("Portraits");
            camera.enabled = false;
            camera.targetTexture = null;
            return camera;
        }


        /// <summary>
        /// Any running task is aborted before the loading scene is shown, so two loading tasks
        /// never run together.
        /// </summary>
        private void StartLoading(LoadingBaseTask task, float minProgress = 0f, float maxProgress = 1f, bool insertDelayBefore = true)
        {
            Log.Logger.Log("SceneController.StartLoading");
            AbortLoadingTasks();

            ShowLoadingScene();
            if (insertDelayBefore)
            {
                task = InsertDelayBeforeTask(task);
            }
            // The floats are compared with an epsilon: the default 0 to 1 range uses the task
            // directly. Any other range wraps it, for example 0 to 0.5 in StartGoToBattle and 0.5
            // to 1 in GoToBattle.
            if (Math.Abs(minProgress) < Single.Epsilon && Math.Abs(maxProgress - 1) < Single.Epsilon)
            {
                _currentLoadingTask = task;
            }
            else
            {
                _currentLoadingTask = new ProgressWrapperTask(task, minProgress, maxProgress);
            }
            // Progress goes to the loading screen, and the completion callback drops the reference
            // to the task.
            _currentLoadingTask.Start(() => { _currentLoadingTask = null; }, _loadingScreenHelper.SetProgress);
        }

        private static LoadingBaseTask InsertDelayBeforeTask(LoadingBaseTask task)
        {
            // Runs a DelayTask(0.1f) before the given task, passing 0f and 100f as their second
            // arguments.
            var tasksCollection = new SequencedTasksCollection(false);
            tasksCollection.AddTask(new DelayTask(0.1f), 0f);
            tasksCollection.AddTask(task, 100f);
            return tasksCollection;
        }

        private bool IsSceneDisplayed(string sceneName)
        {
            // Unity returns a scene with buildIndex -1 for a name that is not loaded, so this is
            // true only for a loaded scene.
            return SceneManager.GetSceneByName(sceneName).buildIndex >= 0;
        }

        public IEnumerator SwitchScene(string sceneName)
        {
            Log.Logger.Log("SceneController.SwitchScene to " + sceneName);
            ShowLoadingScene();
            // After the async load the coroutine keeps waiting frame by frame until the scene
            // reports isLoaded.
            yield return SceneManager.LoadSceneAsync(sceneName);
            while (!SceneManager.GetSceneByName(sceneName).isLoaded)
            {
                yield return new WaitForEndOfFrame();
            }
        }

        public void GameInitComplete()
        {
            Main.Instance.StartCoroutine(DelayedGameInitComplete());
        }

        private IEnumerator DelayedGameInitComplete()
        {
            // Yielding null delays the event by one frame.
            yield return null;
            if (OnGameInitComplete != null)
            {
                OnGameInitComplete();
            }
        }

        public void ShowLoadingScene()
        {
            Log.Logger.Log("SceneController.ShowLoadingScene");
            Main.Instance.GuiManager.TutorialGui.StopTutorialView();
            ClientHappinessStateCommand.DisableSend();
            _loadingScreenHelper.Display();
            Main.Instance.StopInputTimer();

            // Game is told before the Loading scene load, since a single-mode scene load unloads
            // the current scenes.
            if (Game.Instance != null)
            {
                Game.Instance.OnBeforeDestruction();
            }
            // The Loading scene is loaded only when it is not already present, so repeated calls
            // do not reload it.
            if (!IsSceneDisplayed(LoadingSceneName))
            {
                Log.Logger.Log("SceneController.ShowLoadingScene LoadScene");
                SceneManager.LoadScene(LoadingSceneName);
            }
            else
            {
                Log.Logger.Log("SceneController.ShowLoadingScene loading scene is already displayed");
            }
            Main.Instance.GuiManager.CloseAndUnloadAll();
        }

        /// <summary>
        /// Only shows the overlay and stops the input timer, with no scene change;
        /// HideLoadingScreen undoes both.
        /// </summary>
        public void ShowLoadingScreen()
        {
            _loadingScreenHelper.Display();
            Main.Instance.StopInputTimer();
        }

        public void HideLoadingScreen()
        {
            _loadingScreenHelper.Hide();
            Main.Instance.UpdateInputTimer();
        }

        public void StartGoToBattle(GoToBattleTask task)
        {
            Log.Logger.Log("SceneController.StartGoToBattle with " + task.GetType().Name);
            PerformActionsOnGoToBattle();
            // Takes the first half of the progress bar and skips the leading delay when the task
            // is time-crucial.
            StartLoading(task, 0, 0.5f, !task.IsTimeCrucial());
        }

        public void GoToBattle(BattleData data, ResourcesCollection travelPrice)
        {
            Log.Logger.Log("SceneController.GoToBattle");
            PerformActionsOnGoToBattle();
            // Continues the progress bar from 0.5, following StartGoToBattle.
            StartLoading(LoadingTasksFactory.CreateGoToBattleTask(data, _screenManager, travelPrice), 0.5f);
        }

        public void GoToCrusade(LoadingBaseTask loadCrusadeTask)
        {
            Log.Logger.Log("SceneController.GoToCrusade");
            PerformActionsOnGoToBattle();
            StartLoading(LoadingTasksFactory.CreateGoToCrusadeManagementTask(loadCrusadeTask), 0.5f);
        }

        /// <summary>
        /// Unlike StartLoading, this shows no loading scene, adds no delay and ignores progress.
        /// </summary>
        public void StartCrusadeBattle(IBattleSceneProvider battleScene, IList<BattleUnit> nextWaveUnits)
        {
            Log.Logger.Log("SceneController.StartCrusadeBattle");

            AbortLoadingTasks();
            _currentLoadingTask = LoadingTasksFactory.CreateGoToCrusadeBattleTask(_screenManager, battleScene, nextWaveUnits);
            _currentLoadingTask.Start(() => { _currentLoadingTask = null; }, delegate { });
        }

        /// <summary>
        /// Cleanup shared by the battle and crusade entry methods before their tasks start.
        /// </summary>
        private static void PerformActionsOnGoToBattle()
        {
            ErrorHandler.Instance.GetState().StartLoadingBattle();
            Main.Instance.MaterialsManager.StopAllLoadings();
            RoomGraphicsHolder.Instance.StopAllLoading();
            UnitsPhotoContainer.Instance.ResetCache();
            EffectsFactory.Instance.UnloadBattleEffects();
            UIUtils.DestroyChildren(UIUtils.LocationUICanvas.transform);
            UIUtils.DestroyChildren(UIUtils.LocationEditorUICanvas.transform);
        }

        public void AbortLoadingTasks()
        {
            if (_currentLoadingTask != null)
            {
                Log.Logger.Log("SceneController.AbortLoadingTasks");
                _currentLoadingTask.Abort();
                _currentLoadingTask = null;
            }
        }

        public void SmoothlyShowLoadingScene(Action action)
        {
            // Progress is cleared right away and again once the fade finishes, just before the
            // loading scene and the caller's action.
            _loadingScreenHelper.SmoothlyDisplay(() =>
            {
                ShowLoadingScene();
                _loadingScreenHelper.ClearProgress();
                action();
            });
            _loadingScreenHelper.ClearProgress();
        }

        public void HideLoadingProgress()
        {
            _loadingScreenHelper.ClearProgress();
        }

        public void LoadMaintenanceDialog()
        {
            Main.Instance.PauseAllActivity();
            // Starts from the last shown progress so the bar does not jump back, running up to 1.
            StartLoading(LoadingTasksFactory.CreateShowMaintenanceTask(), _loadingScreenHelper.GetLastProgress());
        }

        public string GetDebugString()
        {
            if (_loadingScreenHelper == null)
            {
                return "No loading screen helper";
            }

            return _loadingScreenHelper.GetDebugString();
        }
    }
}

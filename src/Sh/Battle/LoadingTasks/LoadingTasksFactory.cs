using System.Collections.Generic;
using BattleEmulation;
using Sh.Loading.Tasks;
using Sh.ServerInteraction;
using Sh.UnityUI.GuiSystem;
using Sh.UnityUI.Maintenance;

namespace Sh.Battle.LoadingTasks
{
    /// <summary>
    /// Builds the loading tasks SceneController runs: the full reload, the way into battles and
    /// crusades, and the maintenance dialog.
    /// </summary>
    public static class LoadingTasksFactory
    {
        public const string BattleSceneName = "Battle";
        public const string CrusadeSceneName = "Crusade";

        /// <summary>
        /// Authorizes, loads the settings the authorization carries, then the player's session and
        /// location, ending in the default location state with the main screen.
        /// </summary>
        public static LoadingBaseTask CreateReloadGameTask(SceneController.ReloadReason reloadReason)
        {
            var authorization = new AuthorizeTask();
            var tasks = new SequencedTasksCollection(false);
            tasks.AddTask(authorization, 30f);
            tasks.AddTask(new LoadSettingsTask(authorization), 20f);
            tasks.AddTask(new LoadLocationTask(authorization, reloadReason), 50f);
            return tasks;
        }

        public static GoToBattleTask CreateGoToTravelPointTask(int pointId, ResourcesCollection travelPrice)
        {
            return new GoToTravelPointTask(pointId, travelPrice);
        }

        /// <summary>
        /// Keeps the battle the first half of the way has got as the current one, loads the battle
        /// scene and makes its root, which plays that battle.
        /// </summary>
        public static LoadingBaseTask CreateGoToBattleTask(BattleData data, IMutableScreenManager screenManager, ResourcesCollection travelPrice)
        {
            var tasks = new SequencedTasksCollection(false);
            tasks.AddTask(new ActionTask(() => Main.Instance.BattleState.CurrentBattle = data), 0f);
            tasks.AddTask(new SwitchSceneTask(BattleSceneName), 90f);
            tasks.AddTask(new ActionTask(() => new UnityEngine.GameObject("Battle", typeof(BattleScene))), 0f);
            tasks.AddTask(new ActionTask(() => Main.Instance.SceneController.HideLoadingScreen()), 10f);
            return tasks;
        }

        /// <summary>
        /// Runs the crusade's own loading, then the crusade scene.
        /// </summary>
        public static LoadingBaseTask CreateGoToCrusadeManagementTask(LoadingBaseTask loadCrusadeTask)
        {
            var tasks = new SequencedTasksCollection(false);
            tasks.AddTask(loadCrusadeTask, 50f);
            tasks.AddTask(new SwitchSceneTask(CrusadeSceneName), 40f);
            tasks.AddTask(new ActionTask(() => Main.Instance.SceneController.HideLoadingScreen()), 10f);
            return tasks;
        }

        public static LoadingBaseTask CreateGoToCrusadeBattleTask(IMutableScreenManager screenManager, IBattleSceneProvider battleScene, IList<BattleUnit> nextWaveUnits)
        {
            return new CrusadeWaveTask(battleScene, nextWaveUnits);
        }

        public static LoadingBaseTask CreateShowMaintenanceTask()
        {
            return new ActionTask(() => Main.Instance.GuiManager.ShowDialog<MaintenanceDialog>());
        }
    }
}

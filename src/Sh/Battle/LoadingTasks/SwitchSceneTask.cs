using System.Collections;

namespace Sh.Battle.LoadingTasks
{
    /// <summary>
    /// Loads a scene in place of the current one and completes once Unity reports it loaded.
    /// </summary>
    public class SwitchSceneTask : LoadingBaseTask
    {
        private readonly string _sceneName;

        public SwitchSceneTask(string sceneName)
        {
            _sceneName = sceneName;
        }

        protected override void OnStart()
        {
            StartRoutine(Switch());
        }

        private IEnumerator Switch()
        {
            yield return Main.Instance.SceneController.SwitchScene(_sceneName);
            Complete();
        }
    }
}

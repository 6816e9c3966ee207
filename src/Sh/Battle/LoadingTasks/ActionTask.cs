using System;

namespace Sh.Battle.LoadingTasks
{
    /// <summary>
    /// Runs an action and completes at once, e.g. to hide the loading screen at the end of a
    /// sequence.
    /// </summary>
    public class ActionTask : LoadingBaseTask
    {
        private readonly Action _action;

        public ActionTask(Action action)
        {
            _action = action;
        }

        protected override void OnStart()
        {
            _action();
            Complete();
        }
    }
}

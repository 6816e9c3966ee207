using System.Collections;
using UnityEngine;

namespace Sh.Battle.LoadingTasks
{
    /// <summary>
    /// Completes after the given number of seconds of game time, filling its progress as the time
    /// passes.
    /// </summary>
    public class DelayTask : LoadingBaseTask
    {
        private readonly float _seconds;

        public DelayTask(float seconds)
        {
            _seconds = seconds;
        }

        protected override void OnStart()
        {
            StartRoutine(Wait());
        }

        private IEnumerator Wait()
        {
            float start = Time.time;
            while (Time.time - start < _seconds)
            {
                SetProgress((Time.time - start) / _seconds);
                yield return null;
            }
            Complete();
        }
    }
}

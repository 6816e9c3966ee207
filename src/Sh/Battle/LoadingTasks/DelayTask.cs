using System.Collections;
using UnityEngine;

namespace Sh.Battle.LoadingTasks
{
    /// <summary>
    /// Completes after the given number of seconds of unscaled time, filling its progress as the
    /// time passes; it runs while the game's activity is paused (the maintenance loading).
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
            float start = Time.unscaledTime;
            while (Time.unscaledTime - start < _seconds)
            {
                SetProgress((Time.unscaledTime - start) / _seconds);
                yield return null;
            }
            Complete();
        }
    }
}

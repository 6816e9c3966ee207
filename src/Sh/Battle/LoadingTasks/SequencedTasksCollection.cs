/*
 * Runs loading tasks in the order they were added and starts each one only after the one before it
 * completes. An empty collection completes at once. GetProgress turns each task's own progress
 * into overall progress. _currentIndex is the shared cursor: StartNext advances it, OnAbort aborts
 * the task it points to, and the callbacks compare against it to drop reports from tasks that are
 * no longer current.
 */
using System.Collections.Generic;

namespace Sh.Battle.LoadingTasks
{
    /// <summary>
    /// Runs its tasks one after another. Each task fills a share of the progress bar equal to its
    /// weight over the weights of all tasks; with no weight at all each task gets an equal share.
    /// </summary>
    public class SequencedTasksCollection : LoadingBaseTask
    {
        private readonly bool _isTimeCrucial;
        private readonly List<LoadingBaseTask> _tasks = new List<LoadingBaseTask>();
        private readonly List<float> _weights = new List<float>();
        /// <summary>
        /// It is -1 until start, so the first StartNext moves to task 0; after the last task it
        /// equals the task count.
        /// </summary>
        private int _currentIndex = -1;

        public SequencedTasksCollection(bool isTimeCrucial)
        {
            _isTimeCrucial = isTimeCrucial;
        }

        public void AddTask(LoadingBaseTask task, float weight)
        {
            _tasks.Add(task);
            // Negative weights are stored as zero, so they can never shrink the total.
            _weights.Add(weight < 0f ? 0f : weight);
        }

        public override bool IsTimeCrucial()
        {
            return _isTimeCrucial;
        }

        protected override void OnStart()
        {
            StartNext();
        }

        protected override void OnAbort()
        {
            if (_currentIndex >= 0 && _currentIndex < _tasks.Count)
            {
                _tasks[_currentIndex].Abort();
            }
        }

        private void StartNext()
        {
            _currentIndex++;
            if (_currentIndex >= _tasks.Count)
            {
                Complete();
                return;
            }
            int index = _currentIndex;
            _tasks[index].Start(() =>
            {
                // A completion that arrives after an abort, or from a task that is no longer
                // current, is ignored, so the next task can't start twice.
                if (IsRunning && index == _currentIndex)
                {
                    SetProgress(GetProgress(index + 1, 0f));
                    StartNext();
                }
            }, progress =>
            {
                if (index == _currentIndex)
                {
                    SetProgress(GetProgress(index, progress));
                }
            });
        }

        /// <summary>
        /// The progress with the tasks before index done and the task at index at taskProgress.
        /// </summary>
        private float GetProgress(int index, float taskProgress)
        {
            if (_tasks.Count == 0)
            {
                return 1f;
            }
            float total = 0f;
            foreach (float weight in _weights)
            {
                total += weight;
            }
            if (total <= 0f)
            {
                // Zero total weight: with 4 tasks, index 1 at progress 0.5 gives (1 + 0.5) / 4 =
                // 0.375; at index 4 the result is 1.
                return (index + (index < _tasks.Count ? taskProgress : 0f)) / _tasks.Count;
            }
            float done = 0f;
            for (int i = 0; i < index && i < _weights.Count; i++)
            {
                done += _weights[i];
            }
            if (index < _weights.Count)
            {
                done += _weights[index] * taskProgress;
            }
            // Weights 1 and 3: index 1 at progress 0.5 gives (1 + 3 × 0.5) / 4 = 0.625.
            return done / total;
        }

        public override string ToString()
        {
            if (_currentIndex >= 0 && _currentIndex < _tasks.Count)
            {
                return base.ToString() + " [" + _tasks[_currentIndex] + "]";
            }
            return base.ToString();
        }
    }
}

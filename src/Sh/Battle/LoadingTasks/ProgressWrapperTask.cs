/*
 * Wraps another loading task so its 0-to-1 progress fills only one slice of the outer bar. Start,
 * abort and the time-crucial check pass straight to the inner task, and the inner task's
 * completion completes the wrapper.
 */
namespace Sh.Battle.LoadingTasks
{
    /// <summary>
    /// Runs a task with its progress mapped into the part of the bar from minProgress to
    /// maxProgress.
    /// </summary>
    public class ProgressWrapperTask : LoadingBaseTask
    {
        private readonly LoadingBaseTask _task;
        private readonly float _minProgress;
        private readonly float _maxProgress;

        public ProgressWrapperTask(LoadingBaseTask task, float minProgress, float maxProgress)
        {
            _task = task;
            _minProgress = minProgress;
            _maxProgress = maxProgress;
        }

        public override bool IsTimeCrucial()
        {
            return _task.IsTimeCrucial();
        }

        protected override float StartProgress
        {
            get { return _minProgress; }
        }

        protected override float EndProgress
        {
            get { return _maxProgress; }
        }

        protected override void OnStart()
        {
            // Linear mapping: with min 0.2 and max 0.6, inner progress 0.5 reports 0.2 + 0.4 × 0.5
            // = 0.4.
            _task.Start(Complete, progress => SetProgress(_minProgress + (_maxProgress - _minProgress) * progress));
        }

        protected override void OnAbort()
        {
            _task.Abort();
        }
    }
}

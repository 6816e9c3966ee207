using System;
using System.Collections;
using Sh.Utils.Log;

namespace Sh.Battle.LoadingTasks
{
    /// <summary>
    /// One step of a loading: started once with a completion callback and a progress callback
    /// (0 to 1), then it either completes or is aborted. After an abort neither callback is called
    /// again, and its coroutines stop at their next step.
    /// </summary>
    public abstract class LoadingBaseTask
    {
        private Action _onComplete;
        private Action<float> _onProgress;

        public bool IsRunning { get; private set; }
        public bool IsFinished { get; private set; }
        public bool IsAborted { get; private set; }
        public float Progress { get; private set; }

        public void Start(Action onComplete, Action<float> onProgress)
        {
            if (IsRunning || IsFinished)
            {
                Logger.Error(GetType().Name + ".Start: the task is already started");
                return;
            }
            _onComplete = onComplete;
            _onProgress = onProgress;
            IsRunning = true;
            IsAborted = false;
            ErrorHandler.Instance.GetState().TaskStarted(this);
            SetProgress(StartProgress);
            OnStart();
        }

        public void Abort()
        {
            if (!IsRunning)
            {
                return;
            }
            IsRunning = false;
            IsAborted = true;
            ErrorHandler.Instance.GetState().TaskEnded(this);
            OnAbort();
        }

        /// <summary>
        /// A task that must run at once, with no delay inserted before it.
        /// </summary>
        public virtual bool IsTimeCrucial()
        {
            return false;
        }

        /// <summary>
        /// The progress reported when the task starts and when it completes.
        /// </summary>
        protected virtual float StartProgress
        {
            get { return 0f; }
        }

        protected virtual float EndProgress
        {
            get { return 1f; }
        }

        protected abstract void OnStart();

        protected virtual void OnAbort()
        {
        }

        protected void SetProgress(float progress)
        {
            if (!IsRunning)
            {
                return;
            }
            Progress = Math.Max(0f, Math.Min(1f, progress));
            _onProgress(Progress);
        }

        protected void Complete()
        {
            if (!IsRunning)
            {
                return;
            }
            SetProgress(EndProgress);
            IsRunning = false;
            IsFinished = true;
            ErrorHandler.Instance.GetState().TaskEnded(this);
            _onComplete();
        }

        /// <summary>
        /// The task stops where it is and reports a critical error; the error screen offers the
        /// reload.
        /// </summary>
        protected void Fail(ErrorType errorType, string message)
        {
            if (!IsRunning)
            {
                return;
            }
            IsRunning = false;
            ErrorHandler.Instance.GetState().TaskEnded(this);
            ErrorHandler.CriticalError(errorType, GetType().Name + ": " + message);
        }

        /// <summary>
        /// Runs the routine on Main until it ends or the task stops running.
        /// </summary>
        protected void StartRoutine(IEnumerator routine)
        {
            Main.Instance.StartCoroutine(RunWhileRunning(routine));
        }

        private IEnumerator RunWhileRunning(IEnumerator routine)
        {
            while (IsRunning && routine.MoveNext())
            {
                yield return routine.Current;
            }
        }

        public override string ToString()
        {
            return GetType().Name + " " + (int)(Progress * 100) + "%";
        }
    }
}

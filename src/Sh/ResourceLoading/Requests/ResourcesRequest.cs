using System;

namespace Sh.ResourceLoading.Requests
{
    /// <summary>
    /// A load that the resources manager runs when a loading slot is free. Yielding on it in a
    /// coroutine waits until it is finished; Cancel drops it, and its result then stays unknown.
    /// </summary>
    public class ResourcesRequest<T> : Sh.IResourcesRequest<T>, IResourcesRequest<T>
    {
        private readonly Func<T> _load;
        private Sh.ResourcesRequestState _state = Sh.ResourcesRequestState.NotStarted;
        private Sh.ResourcesRequestResult _result = Sh.ResourcesRequestResult.Unknown;
        private T _value;

        public string Name { get; private set; }

        /// <summary>
        /// load gives the value, or null (the default) when there is none.
        /// </summary>
        public ResourcesRequest(string name, Func<T> load)
        {
            Name = name;
            _load = load;
        }

        public Sh.ResourcesRequestState State
        {
            get { return _state; }
        }

        public float GetProgress()
        {
            return _state == Sh.ResourcesRequestState.Finished ? 1f : 0f;
        }

        public void Cancel()
        {
            if (_state != Sh.ResourcesRequestState.Finished)
            {
                _state = Sh.ResourcesRequestState.Cancelled;
            }
        }

        public bool IsFinished()
        {
            return _state == Sh.ResourcesRequestState.Finished;
        }

        public bool Succeeded()
        {
            return _result == Sh.ResourcesRequestResult.Success;
        }

        public T GetResult()
        {
            return _value;
        }

        public Sh.ResourcesRequestResult GetResultState()
        {
            return _result;
        }

        ResourcesRequestResult IResourcesRequest<T>.GetResultState()
        {
            // The two enums list the same outcomes in the same order.
            return (ResourcesRequestResult)(int)_result;
        }

        /// <summary>
        /// Runs the load unless the request was cancelled; called by the manager.
        /// </summary>
        public void Run()
        {
            if (_state == Sh.ResourcesRequestState.Cancelled || _state == Sh.ResourcesRequestState.Finished)
            {
                return;
            }
            _state = Sh.ResourcesRequestState.Loading;
            try
            {
                _value = _load();
                _result = _value != null ? Sh.ResourcesRequestResult.Success : Sh.ResourcesRequestResult.Failed;
            }
            catch (Exception exception)
            {
                ErrorHandler.ReportException("ResourcesRequest " + Name, exception);
                _result = Sh.ResourcesRequestResult.Failed;
            }
            _state = Sh.ResourcesRequestState.Finished;
        }

        public bool MoveNext()
        {
            return _state != Sh.ResourcesRequestState.Finished && _state != Sh.ResourcesRequestState.Cancelled;
        }

        public void Reset()
        {
        }

        public object Current
        {
            get { return null; }
        }
    }
}

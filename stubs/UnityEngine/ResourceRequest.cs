// Part of the engine stand-in: an asynchronous Resources load.
namespace UnityEngine
{
    public class ResourceRequest : AsyncOperation
    {
        private readonly Object m_Asset;

        internal ResourceRequest(Object asset) : base(1, null)
        {
            m_Asset = asset;
        }

        public Object asset
        {
            get { return isDone ? m_Asset : null; }
        }
    }
}

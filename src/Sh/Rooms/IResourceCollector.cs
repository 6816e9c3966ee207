/*
 * Contract for a producer of one ResourceType that reports readiness and is collected, optionally
 * silently.
 */
using Sh.Settings;
using Sh.UnityUI;

namespace Sh.Rooms
{
    public interface IResourceCollector
    {
        bool IsReadyToCollect();
        ResourcesCollection Collect(bool silent = false);

        ResourceType GetProducibleResource();
        bool HasCollectSound();
    }
}

/*
 * Contract for a polled resource load that yields T, exposing progress, cancellation, completion
 * and a ResourcesRequestResult.
 */
namespace Sh.ResourceLoading.Requests
{
    public interface IResourcesRequest<T>
    {
        float GetProgress();
        void Cancel();
        
        bool IsFinished();
        bool Succeeded();
        T GetResult();
        ResourcesRequestResult GetResultState();
    }
}

/*
 * Defines how a resource request ended and which lifecycle stage it is in; Unknown and NotStarted
 * are the zero defaults.
 */
namespace Sh.ResourceLoading.Requests
{
    public enum ResourcesRequestResult
    {
        Unknown,
        Failed,
        FailedNoFreeSpace,
        FailedBrokenResource,
        Success,
    }

    public enum ResourcesRequestState
    {
        NotStarted,
        Loading,
        Cancelled,
        WaitingForRetry,
        Finished,
    }
}

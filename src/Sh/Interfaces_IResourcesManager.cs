/*
 * Declares an asynchronous resource request that is itself an IEnumerator, so a caller can step or
 * yield on it while it reports progress, completion and a typed result. Alongside it is a resource
 * manager contract offering local, built-in and async lookups by name, bundle asset loading with a
 * callback, and server version queries. Two enums give a request's lifecycle state and the outcome
 * codes that GetResultState returns.
 */
namespace Sh {
    using System.Collections;
    using Sh.Icons;
    using Sh.ResourceLoading;
    using UnityEngine;

    public interface IResourcesRequest<T> : IEnumerator {
        float GetProgress();
        void Cancel();
        bool IsFinished();
        bool Succeeded();
        T GetResult();
        ResourcesRequestResult GetResultState();
    }

    public interface ResourcesManager {
        ResourcesIcons Icons { get; }

        void Delete(string name);
        T GetLocal<T>(string name) where T : class;
        T GetBuiltin<T>(string name) where T : class;
        IResourcesRequest<FakeRequestResult> PreloadAsync(string name);
        IResourcesRequest<T> GetAsync<T>(string name) where T : class;
        IResourcesRequest<FakeRequestResult> GetAssetsFromBundleAsync<T>(string name, System.Action<Object[]> callback) where T : Object;
        long GetServerVersion(string name);
        bool ContainsVersionedFile(string name);

        void ResetMaxSimultaneousLoadingsCount();
    }

    public enum ResourcesRequestState {
        NotStarted,
        Loading,
        Cancelled,
        WaitingForRetry,
        Finished
    }

    public enum ResourcesRequestResult {
        Unknown,
        Failed,
        FailedNoFreeSpace,
        FailedBrokenBundle,
        Success
    }
}

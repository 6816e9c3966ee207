// Part of the social sign-in SDK stand-in: the answer to an app request (a message to friends).
using System.Collections.Generic;

namespace Facebook.Unity
{
    public interface IAppRequestResult
    {
        bool Cancelled { get; }

        /// <summary>Null unless the request failed.</summary>
        string Error { get; }

        /// <summary>The ids the request went to.</summary>
        IEnumerable<string> To { get; }
    }
}

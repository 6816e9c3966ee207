// Part of the social sign-in SDK stand-in: the answer to a Graph API call.
using System.Collections.Generic;

namespace Facebook.Unity
{
    public interface IGraphResult
    {
        /// <summary>The answer's JSON text; empty when the call failed.</summary>
        string RawResult { get; }

        /// <summary>Null unless the call failed.</summary>
        string Error { get; }

        /// <summary>The answer's JSON object: lists are List&lt;object&gt;, objects Dictionary&lt;string, object&gt;.</summary>
        IDictionary<string, object> ResultDictionary { get; }
    }
}

/*
 * Contract for a GET-style request built from a URI path and query, ending in a response or an
 * error.
 */
using System.Collections.Generic;

namespace Sh.ServerInteraction
{
    public interface IGetRequest
    {
        string GetUriPath();
        IDictionary<string, string> GetUriQuery();
        void ProcessResponse(BaseResponse response);
        void ProcessError(string error);
    }
}

using Sh.ServerInteraction;

namespace Sh.Location
{
    /// <summary>
    /// The data a location is built from, taken from the server's full response for it.
    /// </summary>
    public class LocationData
    {
        public BaseResponse Response { get; private set; }

        public LocationData(BaseResponse response)
        {
            Response = response;
        }
    }
}

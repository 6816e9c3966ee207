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

        /// <summary>
        /// The rooms the location is built from: the player's own in the authorization, another
        /// player's in the scout answer.
        /// </summary>
        public System.Collections.Generic.IList<RoomEntry> Rooms
        {
            get
            {
                AuthorizationResponse authorization = Response.GetExtension(AuthorizationResponse.Cmd);
                ScoutPlayerResponse scout = Response.GetExtension(ScoutPlayerResponse.Cmd);
                return authorization != null ? authorization.RoomsList : scout != null ? scout.RoomsList : (System.Collections.Generic.IList<RoomEntry>)new RoomEntry[0];
            }
        }

        /// <summary>
        /// The units living on the location: the player's own in the authorization.
        /// </summary>
        public System.Collections.Generic.IList<UnitEntry> Units
        {
            get
            {
                AuthorizationResponse authorization = Response.GetExtension(AuthorizationResponse.Cmd);
                return authorization != null ? authorization.UnitsList : (System.Collections.Generic.IList<UnitEntry>)new UnitEntry[0];
            }
        }
    }
}

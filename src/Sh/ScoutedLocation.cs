using Sh.Location;
using Sh.ServerInteraction;

namespace Sh
{
    /// <summary>
    /// Another player's location, visited from a PvP point of the travel map, with the resources of the player playing
    /// kept from the location the visit started from.
    /// </summary>
    public class ScoutedLocation : LocationController
    {
        private readonly int _pointId;

        public ScoutedLocation(int pointId, LocationResources ourResources)
        {
            _pointId = pointId;
            OurResources = ourResources;
        }

        public TravelMapResponse.Types.PvpPoint PvpPoint
        {
            get { return Main.Instance.TravelMap.PvP.GetPvpPointByTravelPointId(_pointId); }
        }

        /// <summary>
        /// Scouts the point again, which loads its location anew.
        /// </summary>
        public void ReloadLocation()
        {
            ScoutPlayerCommand.ScoutPlayer(_pointId);
        }
    }
}

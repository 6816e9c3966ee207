/*
 * Tracks which travel points the player has completed, starting from the server's list of
 * completed PvE ids. It answers progress questions about points and zones using the static zone
 * data from DataHelper. Init replaces the tracked list with a copy of its input.
 */
using System.Collections.Generic;
using Sh.Settings;
using System.Linq;

namespace Sh.UI.BattleMap
{
    public class PvEController
    {
        /// <summary>
        /// Empty until Init, so every point reads as not passed before then.
        /// </summary>
        private List<int> _passedTravels = new List<int>();

        public PvEController()
        {
        }

        public void Init(IList<int> passedTravelList)
        {
            _passedTravels = passedTravelList.ToList();
        }

        public bool IsTravelPointPassed(int travelPointId)
        {
            return _passedTravels.IndexOf(travelPointId) >= 0;
        }

        /// <summary>
        /// Returns the internal list itself, so any change a caller makes alters this controller's
        /// state.
        /// </summary>
        public List<int> GetPassedTravelList()
        {
            return _passedTravels;
        }

        /// <summary>
        /// A zone counts as passed when every point marked CompleteRequired is passed. Optional
        /// points are ignored, and a zone with no required points counts as passed.
        /// </summary>
        public bool IsZonePassed(int zoneId)
        {
            var passed = true;
            var currentZone = DataHelper.GetZoneById(zoneId);
            foreach (var point in currentZone.TravelPointsList)
            {
                if (point.CompleteRequired)
                {
                    passed = passed && IsTravelPointPassed(point.Id);
                }
            }

            return passed;
        }

        public int GetPassedPointCountInZone(TravelZone zone)
        {
            return zone.TravelPointsList.Count(point => IsTravelPointPassed(point.Id));
        }

        /// <summary>
        /// Scans the zones in order and returns the first one containing the point, or 0 if none
        /// does.
        /// </summary>
        public int GetZoneForPoint(int pointId)
        {
            var travels = DataHelper.GetTravels();
            foreach (var zone in travels)
            {
                if (zone.TravelPointsList.Any(point => point.Id == pointId))
                {
                    return zone.ZoneId;
                }
            }

            return 0;
        }
    }
}

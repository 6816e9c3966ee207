/*
 * Holds the PvP points sent with the travel map response, each pairing a travel point id with
 * opponent info, and answers lookups by point and by zone. RefreshPvpInfo swaps in updated
 * opponent data from a point info response. CanChangePvpOpponent applies a cooldown that depends
 * on the throne grade.
 */
using System.Collections.Generic;
using Sh.ServerInteraction;
using System.Linq;

namespace Sh.UI.BattleMap
{
    public class PvPController
    {
        private List<TravelMapResponse.Types.PvpPoint> _pvpPointList = new List<TravelMapResponse.Types.PvpPoint>();

        public PvPController()
        {
        }

        public void Init(IList<TravelMapResponse.Types.PvpPoint> pvpOpponents)
        {
            _pvpPointList = pvpOpponents.ToList();
        }

        public List<TravelMapResponse.Types.PvpPoint> GetPvpPoints()
        {
            return _pvpPointList;
        }

        public List<TravelMapResponse.Types.PvpPoint> GetPvpPointsInZone(int zoneId)
        {
            var currentZone = DataHelper.GetZoneById(zoneId);
            // Keeps the zone's point order from the static data and drops travel points that have
            // no PvP entry.
            return currentZone.TravelPointsList.Where(point => HasPvpPointByTravelPointId(point.Id)).Select(point => GetPvpPointByTravelPointId(point.Id)).ToList();
        }

        public TravelMapResponse.Types.PvpPoint GetPvpPointByTravelPointId(int travelPointId)
        {
            // List.Find returns null when no entry matches.
            return _pvpPointList.Find((point) => point.PointId == travelPointId);
        }

        public bool HasPvpPointByTravelPointId(int travelPointId)
        {
            return _pvpPointList.Any((point) => point.PointId == travelPointId);
        }

        public bool CanChangePvpOpponent(PvpPointInfo point, int throneGrade)
        {
            // A change is allowed only once open time plus the grade's cooldown is earlier than
            // server time; a point with no open time can never change. Example: open time 1000
            // with cooldown 300 allows a change once server time passes 1300.
            return point != null && point.HasOpenTime && (point.OpenTime + DataHelper.GetChangePvpOpponentCooldown(throneGrade)) < GameTime.ServerTime;
        }

        public void RefreshPvpInfo(PvpPointInfoResponse response)
        {
            if (response == null)
            {
                return;
            }

            var pvpPoint = _pvpPointList.FirstOrDefault(element => element.PointId == response.PvpPointInfo.PvpPointId);
            // Responses for points not in the list are ignored.
            if (pvpPoint == null)
            {
                return;
            }

            var idx = _pvpPointList.IndexOf(pvpPoint);
            var info = new CharacterWithClanInfo(
                response.PvpPointInfo.CharacterWithClanInfo.Character,
                response.PvpPointInfo.CharacterWithClanInfo.HasClanInfo ? response.PvpPointInfo.CharacterWithClanInfo.ClanInfo : null);
            // The entry at the same index is replaced with a new PvpPoint rather than modified.
            // Clan info is passed as null when the response has none.
            _pvpPointList[idx] = new TravelMapResponse.Types.PvpPoint(pvpPoint.PointId, info);
        }
    }
}

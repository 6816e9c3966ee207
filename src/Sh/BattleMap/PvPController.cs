/*
 * Holds the PvP opponent points from the travel map response and answers zone and point lookups
 * over them. RefreshPvpInfo replaces one point's opponent with data from a point-info response and
 * then raises PvpInfoUpdated; a response for an unknown point is ignored and raises no event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sh.ServerInteraction;
using Sh.Settings;

namespace Sh.BattleMap
{
	public class PvPController
	{
		private List<TravelMapResponse.Types.PvpPoint> _pvpPointList = new List<TravelMapResponse.Types.PvpPoint>();

		public event Action<PvpPointInfoResponse> PvpInfoUpdated;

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
			var zone = DataHelper.GetZoneById(zoneId);
			// Keeps the zone's point order and leaves out points that have no PvP entry.
			return zone.TravelPointsList.Where(point => HasPvpPointByTravelPointId(point.Id)).Select(point => GetPvpPointByTravelPointId(point.Id)).ToList();
		}

		public TravelMapResponse.Types.PvpPoint GetPvpPointByTravelPointId(int travelPointId)
		{
			return _pvpPointList.Find(point => point.PointId == travelPointId);
		}

		public bool HasPvpPointByTravelPointId(int travelPointId)
		{
			return _pvpPointList.Any(point => point.PointId == travelPointId);
		}

		/// <summary>
		/// True only after the cooldown for the throne grade has fully passed since the open time:
		/// with open time 1000 and cooldown 300, a change is allowed from server time 1301.
		/// </summary>
		public bool CanChangePvpOpponent(PvpPointInfo point, int throneGrade)
		{
			return point != null &&
			       point.HasOpenTime &&
			       point.OpenTime + DataHelper.GetChangePvpOpponentCooldown(throneGrade) < GameTime.ServerTime;
		}

		public void RefreshPvpInfo(PvpPointInfoResponse response)
		{
			if (response == null)
			{
				return;
			}

			var oldPoint = _pvpPointList.FirstOrDefault(element => element.PointId == response.PvpPointInfo.PvpPointId);
			if (oldPoint == null)
			{
				return;
			}

			var index = _pvpPointList.IndexOf(oldPoint);
			// Clan info is passed as null when the response has none.
			var oppInfo = new CharacterWithClanInfo(response.PvpPointInfo.CharacterWithClanInfo.Character, response.PvpPointInfo.CharacterWithClanInfo.HasClanInfo ? response.PvpPointInfo.CharacterWithClanInfo.ClanInfo : null);
			// A new point object replaces the old one at the same index; the old object is not
			// modified.
			_pvpPointList[index] = new TravelMapResponse.Types.PvpPoint(oldPoint.PointId, oppInfo);

			if (PvpInfoUpdated != null)
			{
				PvpInfoUpdated(response);
			}
		}
	}
}

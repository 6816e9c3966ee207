/*
 * Keeps the player's PvE progress from the travel map response: the server's point states and the
 * ids of passed travel points. Zone queries combine this progress with static zone data from
 * DataHelper. Init must run before use; it copies the passed list and keeps the point list by
 * reference.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sh.ServerInteraction;
using Sh.Settings;
using PointState = Sh.ServerInteraction.TravelMapResponse.Types.PvePoint;

namespace Sh.BattleMap
{
	public class PvEController
	{
		private IList<PointState> _pvePoints;
		private List<int> _passedTravels;

		public void Init(IList<PointState> pvePoints, IList<int> passedTravelList)
		{
			_pvePoints = pvePoints;
			_passedTravels = passedTravelList.ToList();
		}

		public bool IsTravelPointPassed(int travelPointId)
		{
			return _passedTravels.IndexOf(travelPointId) >= 0;
		}

		public List<int> GetPassedTravelList()
		{
			return _passedTravels;
		}

		/// <summary>
		/// A zone counts as passed when every point marked CompleteRequired is passed, so a zone
		/// with no required points is passed.
		/// </summary>
		public bool IsZonePassed(int zoneId)
		{
			var result = true;
			var zone = DataHelper.GetZoneById(zoneId);
			foreach (var point in zone.TravelPointsList)
			{
				if (point.CompleteRequired)
				{
					result = result && IsTravelPointPassed(point.Id);
				}
			}

			return result;
		}

		/// <summary>
		/// Counts every passed point in the zone, whether or not it is required.
		/// </summary>
		public int GetPassedPointCountInZone(TravelZone zone)
		{
			return zone.TravelPointsList.Count(point => IsTravelPointPassed(point.Id));
		}

		public int GetZoneForPoint(int pointId)
		{
			var zones = DataHelper.GetTravels();
			foreach (var zone in zones)
			{
				if (zone.TravelPointsList.Any(point => point.Id == pointId))
				{
					return zone.ZoneId;
				}
			}

			// 0 means no zone contains the point.
			return 0;
		}

		public PointState GetPvePointByTravelPointId(int travelPointId)
		{
			return _pvePoints.FirstOrDefault(element => element.PointId == travelPointId);
		}

		#region Rewards

		/// <summary>
		/// Unlike the other lookups, this one returns false instead of failing when Init has not
		/// run.
		/// </summary>
		public bool HasRewardsForPoint(int pointId)
		{
			return _pvePoints != null && _pvePoints.Any(item => item.PointId == pointId);
		}

		public IList<Reward> GetRewardsForPoint(int pointId)
		{
			var pvePoint = _pvePoints.FirstOrDefault(item => item.PointId == pointId);
			if (pvePoint == null)
			{
				return new List<Reward>();
			}

			return pvePoint.RewardsList;
		}

		#endregion
	}
}

using System;
using System.Collections.Generic;
using Sh.Festivals.TravelZone;
using Sh.LocationState;
using Sh.Restrictions.Context;
using Sh.ServerInteraction;
using Sh.Settings;

namespace Sh.BattleMap
{
	/// <summary>
	/// The travel map's state for the whole run, read as Main.Instance.TravelMap.
	/// </summary>
	public class TravelMapManager
	{
		public FestivalTravelZonesManager FestivalZones { get; private set; }

		public PvEController PvE { get; private set; }

		public PvPController PvP { get; private set; }

		public Sh.Portal.PortalController Portal { get; private set; }

		public event Action TravelMapUpdated;

		public TravelMapManager()
		{
			FestivalZones = new FestivalTravelZonesManager();
			PvE = new PvEController();
			PvP = new PvPController();
			Portal = new Sh.Portal.PortalController();
		}

		/// <summary>
		/// Takes the server's travel map: the PvE points with their rewards and mobs, the passed points and the PvP opponents.
		/// </summary>
		public void Init(TravelMapResponse response)
		{
			PvE.Init(response.PvePointsList, response.CompletedPveIdsList);
			PvP.Init(response.PvpPointsList);
			if (TravelMapUpdated != null)
			{
				TravelMapUpdated();
			}
		}

		/// <summary>
		/// The battle map state of the location, entered first when the location is in another state.
		/// </summary>
		private static MainStateBattleMap EnterBattleMapState()
		{
			var state = Game.Instance.Location.GetState() as MainStateBattleMap;
			if (state == null)
			{
				state = new MainStateBattleMap();
				Game.Instance.Location.SetState(state);
			}
			return state;
		}

		public void ShowGlobalMap()
		{
			EnterBattleMapState().ShowGlobalMap();
		}

		public void ShowZoneMap(int zoneId)
		{
			EnterBattleMapState().ShowZoneMap(zoneId);
		}

		public void ShowZoneMapPoint(int zoneId, int pointId)
		{
			EnterBattleMapState().ShowZoneMapPoint(zoneId, pointId);
		}

		/// <summary>
		/// Opens the zone map of the point; 0, or a point in no zone, opens nothing.
		/// </summary>
		public void ShowArrowOnPoint(int pointId)
		{
			var zoneId = pointId == 0 ? 0 : PvE.GetZoneForPoint(pointId);
			if (zoneId != 0)
			{
				ShowZoneMap(zoneId);
			}
		}

		public void PvpPointInfoProcess(PvpPointInfoResponse response)
		{
			PvP.RefreshPvpInfo(response);
		}

		/// <summary>
		/// The first open point, in map order, of one of the battle types and not excepted; with
		/// includeInvasions false, points open only for an invasion are passed by. Both null if none.
		/// </summary>
		public void GetAvailableTravelPoint(out TravelZone travelZone, out TravelPoint travelPoint, bool includeInvasions,
			IList<int> battleTypes, IList<int> exceptionsPointId)
		{
			foreach (TravelZone zone in DataHelper.GetTravels())
			{
				foreach (TravelPoint point in zone.TravelPointsList)
				{
					if (!battleTypes.Contains((int)point.PointType) || exceptionsPointId.Contains(point.Id))
						continue;
					if (!includeInvasions && Game.Instance.Location.Invasions.IsInvasionAvailable(point.Id))
						continue;
					if (IsTravelPointAvailable(point))
					{
						travelZone = zone;
						travelPoint = point;
						return;
					}
				}
			}
			travelZone = null;
			travelPoint = null;
		}

		/// <summary>
		/// A PvE or boss point is open while not passed and its restrictions are met, or while an invasion sits on it; a PvP
		/// point while it has an opponent. The message says why a point is closed.
		/// </summary>
		public bool IsTravelPointAvailable(TravelPoint travelPoint, bool showMessage = false)
		{
			bool available = false;
			switch (travelPoint.PointType)
			{
				case TravelPoint.Types.Type.BOSS:
				case TravelPoint.Types.Type.PVE:
					available = !PvE.IsTravelPointPassed(travelPoint.Id) &&
						new Sh.Restrictions.RestrictionsCollection(travelPoint.RestrictionsList, RestrictionContext.Simple).IsComplete() ||
						Game.Instance.Location.Invasions.IsInvasionAvailable(travelPoint.Id);
					break;
				case TravelPoint.Types.Type.PVP:
					available = PvP.HasPvpPointByTravelPointId(travelPoint.Id);
					break;
			}

			if (!available && showMessage)
			{
				Main.Instance.GuiManager.ShowMessage(Localization.Get("LID.TravelMap.PointUnavailable"));
			}
			return available;
		}
	}
}

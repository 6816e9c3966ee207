/*
 * Global map variant of the map view. It adds the portal anchor, zone colliders, clouds and
 * island, and turns clicks into events. Each click method raises its event only when a handler is
 * subscribed, so clicks before the controller subscribes do nothing.
 */
using System;
using UnityEngine;

namespace Sh.BattleMap
{
	public class GlobalMapView : BattleMapView
	{
		public Transform portalAnchor;
		public UnityUI.Screens.BattleMap.TravelZoneCollider[] zoneColliders;
		public Animator[] clouds;
		public GlobalMapIslandViewController island;

		public event Action<int> OnZoneClicked;
		public event Action OnPortalClicked;
		public event Action OnTourneyClicked;
		public event Action OnFestivalZoneClicked;
		public event Action OnCrusadeShipClicked;
		public event Action OnOtherZoneClicked;

		/// <summary>
		/// Passes the clicked zone id unchanged to subscribers.
		/// </summary>
		public void ZoneClicked(int zoneId)
		{
			if (OnZoneClicked != null)
			{
				OnZoneClicked(zoneId);
			}
		}
		public void PortalClicked()
		{
			if (OnPortalClicked != null)
			{
				OnPortalClicked();
			}
		}

		public void OtherZoneClicked()
		{
			if (OnOtherZoneClicked != null)
			{
				OnOtherZoneClicked();
			}
		}

		public void TourneyClicked()
		{
			if (OnTourneyClicked != null)
			{
				OnTourneyClicked();
			}
		}

		public void FestivalZoneClicked()
		{
			if (OnFestivalZoneClicked != null)
			{
				OnFestivalZoneClicked();
			}
		}

		public void CrusadeShipClicked()
		{
			if (OnCrusadeShipClicked != null)
			{
				OnCrusadeShipClicked();
			}
		}

		/// <summary>
		/// Delegates to the island object, which must be assigned in the scene.
		/// </summary>
		public void SetFestivalIslandActive(bool isFestivalActive)
		{
			island.SetFestivalIslandActive(isFestivalActive);
		}
	}
}

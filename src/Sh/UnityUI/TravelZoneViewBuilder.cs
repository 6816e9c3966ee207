/*
 * Zone builder for an ordinary travel zone, driven by the zone's data and its restriction set. The
 * zone is locked while its restrictions fail and is never disabled. BuildDescriptions adds up to
 * three lines to the container, each only when relevant: remaining PvE progress, the PvP enemy
 * count and the invasion count. Object names and the unlock animation key include the zone id, so
 * each zone gets its own.
 */
using System.Linq;
using Sh.Restrictions;
using Sh.Restrictions.Context;
using static Sh.ServerInteraction.TravelMapResponse.Types;
using Sh.Settings;
using Sh.UnityUI.Screens.BattleMap;
using UnityEngine;

namespace Sh.UnityUI
{
	public class TravelZoneViewBuilder : IZoneViewBuilder
	{
		private readonly TravelZone _zone;
		private readonly RestrictionsCollection _restrictions;

		public TravelZoneViewBuilder(TravelZone zone)
		{
			_zone = zone;
			_restrictions = new RestrictionsCollection(_zone.RestrictionsList);
		}

		public string TitleLid { get { return _zone.Title; } }
		public TitleType LockedTitleType { get { return TitleType.Text; } }


		public bool IsLocked()
		{
			return !_restrictions.Check(RestrictionContext.Simple);
		}

		public bool IsDisabled()
		{
			return false;
		}

		public void BuildDescriptions(Transform descContainer, TravelZoneDescription descPrefab)
		{
			var passedPoints = Main.Instance.TravelMap.PvE.GetPassedPointCountInZone(_zone);
			// Only PVE and BOSS points are counted; PvP and festival points are left out of the
			// total.
			var allPoints = _zone.TravelPointsList.Count(point => (point.PointType == TravelPoint.Types.Type.PVE || point.PointType == TravelPoint.Types.Type.BOSS));

			// The progress line is dropped once the passed count reaches the total. For example, 3
			// passed of 5 passes "3/5" as the localization argument.
			if (passedPoints < allPoints)
			{
				var pveDesc = Object.Instantiate(descPrefab);
				pveDesc.Init(TravelZoneDescription.ZoneDescriptionType.PVE_POINTS, Localization.Get("LID.TravelMap.PointCompleted", passedPoints + "/" + allPoints));
				pveDesc.transform.SetParent(descContainer, false);
			}

			var allPvpPoints = Main.Instance.TravelMap.PvP.GetPvpPointsInZone(_zone.ZoneId);
			var allPvpPointsCount = allPvpPoints.Count;

			// The PvP and invasion lines appear only when their counts are above zero, and the
			// count is the localization argument.
			if (allPvpPointsCount > 0)
			{
				var pvpDesc = Object.Instantiate(descPrefab);
				pvpDesc.Init(TravelZoneDescription.ZoneDescriptionType.PVP_POINTS, Localization.Get("LID.TravelMap.PvPEnemys", allPvpPointsCount));
				pvpDesc.transform.SetParent(descContainer, false);
			}

			var allInvasions = Game.Instance.Location.Invasions.GetInvasionsInZone(_zone.ZoneId);
			var allInvasionsCount = allInvasions.Count;

			if (allInvasionsCount > 0)
			{
				var invasionDesc = Object.Instantiate(descPrefab);
				invasionDesc.Init(TravelZoneDescription.ZoneDescriptionType.INVASIONS, Localization.Get("LID.TravelMap.Invasion", allInvasionsCount));
				invasionDesc.transform.SetParent(descContainer, false);
			}
		}

		public void SetObjectNames(GameObject mainObject, GameObject buttonObject)
		{
			mainObject.name = string.Format("zone_{0}", _zone.ZoneId);
			buttonObject.name = string.Format("Zone{0}Button", _zone.ZoneId);
		}

		public string GetUnlockAnimationDisplayedKey()
		{
			// For example, zone 7 gives "new_open_zone_7".
			return "new_open_zone_" + _zone.ZoneId;
		}
	}
}

/*
 * Zone builder for the arena zone, whose lock state comes from the tourney manager. Both checks
 * look only at the unavailable state: the requirements reason means locked, while maintenance or
 * disabled means disabled. Any other state is neither locked nor disabled. The builder adds no
 * descriptions and uses fixed object names and a fixed unlock key.
 */
using Sh.Tourney.States;
using Sh.UnityUI.Screens.BattleMap;
using UnityEngine;

namespace Sh.UnityUI
{
	public class TourneyZoneViewBuilder : IZoneViewBuilder
	{
		public string TitleLid { get { return "LID.TravelMap.Arena.Title"; } }
		public TitleType LockedTitleType { get { return TitleType.Tape; } }


		public bool IsLocked()
		{
			var state = Main.Instance.Session.TourneyManager.GetState() as TourneyStateUnavailable;

			// Any state other than unavailable leaves the zone unlocked.
			if (state == null)
				return false;

			var reason = state.GetReason();

			return reason == ServerInteraction.TourneyStateUnavailable.Types.Reason.TOURNEY_UNAVAILABLE_REASON_REQUIREMENTS;
		}


		public void BuildDescriptions(Transform descContainer, TravelZoneDescription descPrefab) { }
		public bool IsDisabled()
		{
			var state = Main.Instance.Session.TourneyManager.GetState() as TourneyStateUnavailable;

			if (state == null)
				return false;

			var reason = state.GetReason();

			return reason == ServerInteraction.TourneyStateUnavailable.Types.Reason.TOURNEY_UNAVAILABLE_REASON_MAINTENANCE ||
				reason == ServerInteraction.TourneyStateUnavailable.Types.Reason.TOURNEY_UNAVAILABLE_REASON_DISABLED;
		}

		public void SetObjectNames(GameObject mainObject, GameObject buttonObject)
		{
			mainObject.name = "TourneyZone";
			buttonObject.name = "ZoneButton";
		}
		public string GetUnlockAnimationDisplayedKey()
		{
			return "TourneyZoneView.UnlockAnimationDisplayedKey ";
		}
	}
}

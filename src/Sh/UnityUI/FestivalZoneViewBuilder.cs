using Sh.UnityUI.Screens.BattleMap;
using UnityEngine;

namespace Sh.UnityUI
{
	/// <summary>
	/// Zone builder for the running festival's zone; it exists only while a festival zone is active, so it is never locked or disabled.
	/// </summary>
	public class FestivalZoneViewBuilder : IZoneViewBuilder
	{
		public string TitleLid { get { return "LID.TravelMap.Festival.Title"; } }
		public TitleType LockedTitleType { get { return TitleType.Tape; } }

		public bool IsLocked()
		{
			return false;
		}

		public bool IsDisabled()
		{
			return false;
		}

		/// <summary>
		/// The festival zone shows no description rows.
		/// </summary>
		public void BuildDescriptions(Transform descContainer, TravelZoneDescription descPrefab) { }

		public void SetObjectNames(GameObject mainObject, GameObject buttonObject)
		{
			mainObject.name = "FestivalZone";
			buttonObject.name = "ZoneButton";
		}

		public string GetUnlockAnimationDisplayedKey()
		{
			return "FestivalZoneView.UnlockAnimationDisplayedKey";
		}
	}
}

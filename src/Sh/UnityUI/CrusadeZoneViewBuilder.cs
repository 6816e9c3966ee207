using Sh.UnityUI.Screens.BattleMap;
using UnityEngine;

namespace Sh.UnityUI
{
	/// <summary>
	/// Zone builder for the crusade ship; locked by the throne room requirement, disabled while crusades are switched off.
	/// </summary>
	public class CrusadeZoneViewBuilder : IZoneViewBuilder
	{
		public string TitleLid { get { return "LID.TravelMap.Crusade.Title"; } }
		public TitleType LockedTitleType { get { return TitleType.Tape; } }

		public bool IsLocked()
		{
			return Main.Instance.Session.CrusadeManager.IsRestrictedByThroneRoom();
		}

		public bool IsDisabled()
		{
			return !Main.Instance.Session.CrusadeManager.IsEnabled;
		}

		/// <summary>
		/// The crusade zone shows no description rows.
		/// </summary>
		public void BuildDescriptions(Transform descContainer, TravelZoneDescription descPrefab) { }

		public void SetObjectNames(GameObject mainObject, GameObject buttonObject)
		{
			mainObject.name = "CrusadeZone";
			buttonObject.name = "ZoneButton";
		}

		public string GetUnlockAnimationDisplayedKey()
		{
			return "CrusadeZoneView.UnlockAnimationDisplayedKey";
		}
	}
}

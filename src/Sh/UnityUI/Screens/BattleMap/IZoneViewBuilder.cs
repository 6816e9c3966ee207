using UnityEngine;

namespace Sh.UnityUI.Screens.BattleMap
{
	/// <summary>
	/// What a zone's panel on the global map shows, for one kind of zone.
	/// </summary>
	public interface IZoneViewBuilder
	{
		string TitleLid { get; }
		TitleType LockedTitleType { get; }
		bool IsLocked();
		bool IsDisabled();
		void BuildDescriptions(Transform descContainer, TravelZoneDescription descPrefab);
		void SetObjectNames(GameObject mainObject, GameObject buttonObject);
		string GetUnlockAnimationDisplayedKey();
	}
}

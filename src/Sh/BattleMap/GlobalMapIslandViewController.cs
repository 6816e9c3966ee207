/*
 * Swaps island decorations: festival objects are shown and default objects hidden when a festival
 * is active, and the reverse otherwise.
 */
using UnityEngine;

namespace Sh.BattleMap
{
	public class GlobalMapIslandViewController : MonoBehaviour
	{
		public GameObject[] defaultIslandObjects;
		public GameObject[] festivalIslandObjects;

		public void SetFestivalIslandActive(bool hasFestival)
		{
			foreach (var obj in festivalIslandObjects)
			{
				obj.SetActive(hasFestival);
			}

			foreach (var obj in defaultIslandObjects)
			{
				obj.SetActive(!hasFestival);
			}
		}
	}
}

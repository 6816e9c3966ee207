/*
 * One line of a zone description: an optional icon and a text. Init loads the icon by the enum
 * name, so PVE_POINTS loads the sprite "PVE_POINTS". For NOTHING, the icon is hidden instead.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Screens.BattleMap
{
	public class TravelZoneDescription : MonoBehaviour
	{
		[SerializeField]
		private Image		_icon;

		[SerializeField]
		private Text		_text;

		[SerializeField]
		private SpriteStorage	_icons;

		public void Init(ZoneDescriptionType type, string descriptions)
		{
			if (type == ZoneDescriptionType.NOTHING)
			{
				_icon.gameObject.SetActive(false);
			}
			else {
                _icon.sprite = _icons.GetSprite(type.ToString());
				_icon.SetNativeSize();
			}
			_text.text = descriptions;
		}

		public enum ZoneDescriptionType
		{
			LOCKED = 0, PVE_POINTS = 1, PVP_POINTS = 2, INVASIONS = 3, NOTHING = 4, CRUSADE=5, 
		}
	}
}

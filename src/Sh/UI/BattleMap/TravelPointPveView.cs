/*
 * View for PVE and BOSS travel points, with invasion as an overriding state. Init stores the
 * point, zone, screen and invasion flag, builds the restriction set and reads completion from the
 * passed PvE list. UpdateIcon and ShowPveDialog then check the state in priority order. Invasion
 * wins over completion for the icon, and a completed point under invasion still opens the dialog.
 * The title is shown only for the next goal (not completed and restrictions met) or when the point
 * is under invasion.
 */
using System.Collections.Generic;
using Sh.Core;
using Sh.Settings;
using Sh.UnityUI.Screens;
using Sh.UnityUI.Screens.BattleMap;
using UnityEngine;
using UnityEngine.UI;
using Sh.UnityUI.Dialogs;
using Sh.UnityUI;
using Sh.Restrictions;
using Sh.Restrictions.Context;

namespace Sh.UI.BattleMap
{
	public class TravelPointPveView : TravelPointConcreteView
	{
		[SerializeField]
		private SpriteStorage _sprites;

		[SerializeField]
		private Text _title;

		private bool _completed;
		private bool _underInvasion;
		private Vector2 _iconOffset;

		private TravelPoint _travelPoint;
		private int _currentZoneId;
		private BattleMapScreen _baseScreen;
		private RestrictionsCollection _restrictions;

		public override Vector2 IconOffset { get { return _iconOffset; } }

		public void Init(TravelPointView baseView, BattleMapScreen baseScreen, TravelPoint travelPoint, int zoneId, bool underInvasion)
		{
			Init(baseView);

			_travelPoint = travelPoint;
			_currentZoneId = zoneId;
			_baseScreen = baseScreen;
			_underInvasion = underInvasion;

			_restrictions = new RestrictionsCollection(travelPoint.RestrictionsList);

			var passedTravelList = Main.Instance.TravelMap.PvE.GetPassedTravelList();

			// Completion is read once here; an index of -1 means the point has not been passed.
			_completed = passedTravelList.IndexOf(_travelPoint.Id) >= 0;

			UpdateIcon();

			// This must follow UpdateIcon so the icon size matches the chosen sprite.
			_icon.SetNativeSize();

			_title.gameObject.SetActive(IsNextGoal() || _underInvasion);
			// The text is set even when the title is hidden. Under invasion, the generic invasion
			// text replaces the point's own title.
			_title.text = _underInvasion ? Localization.Get("LID.Invasion.TravelPoint") : Localization.Get(_travelPoint.Title);
		}

		public override void HandleClick()
		{
			ShowPveDialog();
		}

		public override RectTransform TitleTransform
		{
			get { return _title.rectTransform; }
		}

		private void UpdateIcon()
		{
			if (_underInvasion)
			{
				_iconOffset = new Vector2(0, -30);
				_icon.sprite = _sprites.GetSprite("icon_invasion");
			}
			else if (_completed)
			{
				_iconOffset = new Vector2(0, -40);
				_icon.sprite = _sprites.GetSprite("icon_pve_passed");
			}
			else if (CheckRestrictions())
			{
				// Create routes only PVE and BOSS here, so any non-PVE point gets the boss
				// sprites.
				_icon.sprite = _sprites.GetSprite(_travelPoint.PointType == TravelPoint.Types.Type.PVE ? "icon_pve" : "icon_boss");
			}
			else
			{
				_iconOffset = new Vector2(0, -20);
				_icon.sprite = _sprites.GetSprite(_travelPoint.PointType == TravelPoint.Types.Type.PVE ? "icon_pve_locked" : "icon_boss_locked");
			}
		}

		private void ShowPveDialog()
		{
			// A completed point only shows a message, unless it is under invasion; in that case
			// the invasion dialog opens below.
			if (_completed && !_underInvasion)
			{
				Main.Instance.GuiManager.ShowMessage(Localization.Get("LID.PveCompleted"));
			}
			else if (CheckRestrictions())
			{
				if (_baseScreen != null)
					_baseScreen.SetResourcesVisible(false);

				var info = Main.Instance.GuiManager.ShowDialog<TravelInfoDialog>();

				// The dialog mode is chosen in this order: invasion, then event zone, then the
				// plain mode. CurrentZone looks the zone up by id and is only used on this path.
				if (_underInvasion)
				{
					info.InitInvasion(_travelPoint, _currentZoneId);
				}
				else if (CurrentZone.Type == TravelZone.Types.ZoneType.EVENT)
				{
					info.InitSeasonEvent(_travelPoint, _currentZoneId);
				}
				else
				{
					info.InitSimple(_travelPoint, _currentZoneId);
				}

				if (_baseScreen != null)
					info.AddCloseCallback(() => _baseScreen.SetResourcesVisible(true));
			}
			else
			{
				ShowRestrictionDescriptions();
			}
		}

		private bool CheckRestrictions()
		{
			return _restrictions.Check(RestrictionContext.Simple);
		}

		private void ShowRestrictionDescriptions()
		{
			var result = _restrictions.CheckOrGetNotCompletedDescriptions(RestrictionContext.Simple);

			foreach (var description in result.NotCompletedData)
			{
				Main.Instance.GuiManager.ShowMessage(description);
			}
		}

		public override IEnumerable<TravelPoint.Types.Waypoint> WaypointsList
		{
			get { return _travelPoint.WaypointsList; }
		}

		public override bool IsComplete()
		{
			return _completed;
		}

		private bool IsNextGoal()
		{
			// Used only to decide whether the title shows. Under invasion, the title also shows
			// without this check.
			return !_completed && CheckRestrictions();
		}

		private TravelZone CurrentZone { get { return DataHelper.GetZoneById(_currentZoneId); } }
	}
}

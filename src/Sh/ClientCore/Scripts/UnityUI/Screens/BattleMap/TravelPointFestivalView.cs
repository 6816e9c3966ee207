/*
 * View for festival travel points, created through TravelPointConcreteView.Create. Init stores the
 * point, zone and screen, builds the point's restriction set and marks the point completed if its
 * id is in the passed PvE travel list. The icon and the click handling then check the same three
 * states in the same order: completed, restrictions met, or locked. A click on an open point opens
 * the travel info dialog in festival mode and hides the screen's resources until that dialog
 * closes.
 */
using System.Collections.Generic;
using Sh.Core;
using Sh.Restrictions;
using Sh.Restrictions.Context;
using static Sh.ServerInteraction.TravelMapResponse.Types;
using Sh.ServerInteraction.Commands;
using Sh.Settings;
using Sh.UI.BattleMap;
using Sh.UnityUI;
using Sh.UnityUI.Dialogs;
using Sh.UnityUI.Screens;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.ClientCore.Scripts.UnityUI.Screens.BattleMap
{
	public class TravelPointFestivalView : TravelPointConcreteView
	{
		[SerializeField]
		private SpriteStorage _sprites;

		[SerializeField]
		private Text _fakeTitleTransform;

		private bool _completed;
		private Vector2 _iconOffset;
		private TravelPoint _travelPoint;
		private int _currentZoneId;
		private BattleMapScreen _baseScreen;
		private RestrictionsCollection _restrictions;

		public override Vector2 IconOffset { get { return _iconOffset; } }

		public void Init(TravelPointView baseView, BattleMapScreen baseScreen, TravelPoint travelPoint, int zoneId)
		{
			Init(baseView);

			_travelPoint = travelPoint;
			_currentZoneId = zoneId;
			_baseScreen = baseScreen;
			_restrictions = new RestrictionsCollection(travelPoint.RestrictionsList);

			// IndexOf returns -1 for a missing id, so any non-negative index means the point was
			// passed. The flag is computed once here and does not change while this view exists.
			_completed = Main.Instance.TravelMap.PvE.GetPassedTravelList().IndexOf(_travelPoint.Id) >= 0;

			UpdateFestivalIcon();

			// This resizes the icon to the sprite just chosen, so it must come after
			// UpdateFestivalIcon.
			_icon.SetNativeSize();
		}


		private void UpdateFestivalIcon()
		{
			if (_completed)
			{
				// An offset is set only for the completed and locked states. An open point keeps
				// the field's default zero offset.
				_iconOffset = new Vector2(0, -40);
				_icon.sprite = _sprites.GetSprite("icon_pve_passed");
			}
			else if (CheckRestrictions())
			{
				_icon.sprite = _sprites.GetSprite(_travelPoint.Icon);
			}
			else
			{
				_iconOffset = new Vector2(0, -20);
				// The locked sprite name is the point's icon name with "Locked" appended; for
				// example, an icon "fest" looks up "festLocked".
				_icon.sprite = _sprites.GetSprite(_travelPoint.Icon + "Locked");
			}
		}

		public override void HandleClick()
		{
			ShowFestivalTravelDialog();
		}

		public override RectTransform TitleTransform
		{
			get { return _fakeTitleTransform.rectTransform; }
		}

		private void ShowFestivalTravelDialog()
		{
			if (_completed)
			{
				Main.Instance.GuiManager.ShowMessage(Localization.Get("LID.PveCompleted"));
			}
			else if (CheckRestrictions())
			{
				// The screen may be null. Resources are hidden only when a screen is given, and
				// only then is a close callback added to show them again.
				if (_baseScreen != null)
					_baseScreen.SetResourcesVisible(false);

				var info = Main.Instance.GuiManager.ShowDialog<TravelInfoDialog>();
				info.InitFestival(_travelPoint, _currentZoneId);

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
			// One message is shown for each restriction that is not met.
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
	}
}

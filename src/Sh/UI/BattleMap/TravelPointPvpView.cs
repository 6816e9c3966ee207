/*
 * View for PvP travel points, filled from the PvP point that the travel map holds for this point's
 * id; if there is none, Init hides the view. Clicking an available point opens a tooltip at the
 * parent's position in a waiting state. The tooltip is then filled from the screen's cached
 * opponent info, or a request for that info is sent. Refresh updates the level and name from a
 * later response.
 */
using System.Collections.Generic;
using Sh.ServerInteraction;
using static Sh.ServerInteraction.TravelMapResponse.Types;
using Sh.ServerInteraction.Commands;
using Sh.Settings;
using Sh.UI.BattleMap;
using Sh.UnityUI.Screens;
using Sh.UnityUI.Screens.BattleMap;
using Sh.UnityUI.Tooltips;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UI.BattleMap
{
	public class TravelPointPvpView : TravelPointConcreteView
	{
		[SerializeField] private Text _levelText;
		[SerializeField] private Text _nickName;

		private BattleMapScreen _baseScreen;
		private TravelPoint _travelPoint;
		private int _currentZoneId;

		private bool IsPvp()
		{
			return Main.Instance.TravelMap.PvP.HasPvpPointByTravelPointId(_travelPoint.Id);
		}

		public void Init(TravelPointView baseView, BattleMapScreen baseScreen,
			TravelPoint travelPoint, int zoneId)
		{
			Init(baseView);

			_baseScreen = baseScreen;
			_travelPoint = travelPoint;
			_currentZoneId = zoneId;

			if (IsPvp())
			{
				var pvpPoint = GetPvpPoint();
				_levelText.text = pvpPoint.Opponent.Character.Level.ToString();
				_nickName.text = pvpPoint.Opponent.Character.Name;
			}
			else
			{
				// The view still exists but is inactive, so IsActive reports false for it.
				gameObject.SetActive(false);
			}
		}

		public override IEnumerable<TravelPoint.Types.Waypoint> WaypointsList
		{
			get { return _travelPoint.WaypointsList; }
		}

		public override bool IsComplete()
		{
			// PvP points never count as complete, so TravelPointView always uses the closed
			// waypoint image for them.
			return false;
		}

		public override void HandleClick()
		{
			if (!Main.Instance.TravelMap.IsTravelPointAvailable(_travelPoint, true))
			{
				return;
			}

			var tooltip = Main.Instance.GuiManager.ShowTooltip<PvpTravelPointTooltip>(_baseScreen, transform.parent.position);
			tooltip.Init(_baseScreen);
			tooltip.SetThrobberState(true);
			// The tooltip records which point it is waiting for. The throbber is switched on
			// before the info comes from either the cache or the server.
			tooltip.WaitingPointId = _travelPoint.Id;

			var response = _baseScreen.GetCachedPvpInfo(_travelPoint.Id);
			if (response != null)
			{
				tooltip.RefreshInfo(response, _currentZoneId);
			}
			else
			{
				TravelMapCommand.SendOpponentInfoRequest(_travelPoint.Id);
			}
		}

		public override RectTransform TitleTransform
		{
			// The anchor is the parent of the nickname text, not the text itself.
			get { return _nickName.transform.parent as RectTransform; }
		}

		public void Refresh(PvpPointInfoResponse response)
		{
			// A null response leaves the current texts unchanged.
			if (response == null)
				return;

			_levelText.text = response.PvpPointInfo.CharacterWithClanInfo.Character.Level.ToString();
			_nickName.text = response.PvpPointInfo.CharacterWithClanInfo.Character.Name;
		}

		private PvpPoint GetPvpPoint()
		{
			return Main.Instance.TravelMap.PvP.GetPvpPointByTravelPointId(_travelPoint.Id);
		}
	}
}

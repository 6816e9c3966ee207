/*
 * Coordinates the battle map screen. Init stores the server's travel map response, passes
 * completed PvE ids and PvP points to the PvE and PvP sub-controllers, then redraws an open
 * screen. ShowMap opens the screen on first use and switches the location state; HideMap undoes
 * both. Price and availability queries combine restrictions, PvE progress, PvP points and active
 * invasions. Flags set before leaving for a scout view, a shop or the tourney dialog are consumed
 * by TryReturnToBattleMapIfAvailable, which restores the last viewed zone or point.
 */
using System.Collections.Generic;
using System.Linq;
using Sh.Restrictions.Context;
using Sh.ServerInteraction;
using Sh.ServerInteraction.Commands;
using Sh.Settings;
using Sh.Tourney.States;
using Sh.UI;
using Sh.UnityUI.Screens;
using UnityEngine;

namespace Sh.UI.BattleMap
{
    public class BattleMapController
    {
        /// <summary>
        /// Set by Init. HasRewardsForPoint returns false until then, because TravelMapResponse is
        /// still unset.
        /// </summary>
        private bool _inited;

        /// <summary>
        /// Non-null only while the map screen is shown. ShowMap creates it and HideMap clears it,
        /// so most screen calls check it for null first.
        /// </summary>
        private Sh.UnityUI.Screens.BattleMapScreen _screen;

        private InvasionController _invasions;

        /// <summary>
        /// Set before leaving for a scout view. The last branch of TryReturnToBattleMapIfAvailable
        /// reads it, clears it and reopens the remembered zone.
        /// </summary>
        private bool _isBackOnMapFromScoutNeeded;

        private bool _isBackFromShopNeeded;

        /// <summary>
        /// Checked first in TryReturnToBattleMapIfAvailable, and takes priority over both
        /// map-return flags.
        /// </summary>
        private bool _isBackToTourneyActiveDialogNeeded;

        /// <summary>
        /// Zero means no zone is remembered. The return logic then falls back to the plain map or
        /// skips reopening.
        /// </summary>
        private int _lastViewedZoneId;

        public BattleMapController()
        {
            PvE = new PvEController();
            PvP = new PvPController();
            Portal = new Sh.Portal.PortalController();
        }

        public PvEController PvE { get; private set; }

        public PvPController PvP { get; private set; }

        public Sh.Portal.PortalController Portal { get; private set; }

        public TravelPoint LastViewedTravelPoint { get; set; }

        public Sh.Portal.PortalLevel LastViewedPortalLevel { get; set; }

        public TravelMapResponse TravelMapResponse { get; private set; }

        public void Init(TravelMapResponse response)
        {
            // IsTravelPointAvailable checks this field for null, so calls made before Init treat
            // invasions as absent.
            _invasions = Game.Instance.Location.Invasions;
            TravelMapResponse = response;
            PvE.Init(response.CompletedPveIdsList);
            PvP.Init(response.PvpPointsList);
            _inited = true;
            if (_screen != null)
            {
                _screen.Refresh();
            }
        }

        public void ShowMap()
        {
            // If the screen already exists, it only navigates back to the global map. Otherwise it
            // enters the global-map location state, then shows and initialises the screen.
            if (this._screen != null)
            {

                this._screen.BackToGlobalMap();
            }
            else
            {
                Game.Instance.Location.StateManager.SetState(Sh.LocationState.MainStateGlobalMap.Instance);
                this._screen = Main.Instance.GuiManager.ShowScreen<Sh.UnityUI.Screens.BattleMapScreen>();
                this._screen.Init();
            }

        }

        public void ShowMap(int zoneId)
        {
            // ShowMap makes sure _screen is set before the zone click is simulated.
            ShowMap();

            _screen.OnZoneClicked(zoneId);
        }

        public void ShowInvasions()
        {
            // Without an active invasion, the map is not opened at all.
            if (!_invasions.HasActive())
            {
                return;
            }
            ShowMap();

            _screen.OnInvasionClick();
        }

        public void RefreshInvasions()
        {
            if (_screen != null)
            {
                _screen.CheckForActiveInvasion();
            }
        }

        public void ChangePvpOpponent(int pointId)
        {
            if (_screen != null)
            {
                _screen.ClearCache(pointId);
            }
            TravelMapCommand.SendChangePvpOpponent(pointId);
        }

        public void ShowArrowOnPoint(int pointId)
        {
            // Both a point id of 0 and a point found in no zone (zone 0) are ignored.
            if (pointId == 0)
            {
                return;
            }

            var zone = Main.Instance.TravelMap.PvE.GetZoneForPoint(pointId);
            if (zone == 0)
            {
                return;
            }

            // The arrow targets the UI element named after the point, e.g. point 42 gives
            // TravelPoint42.
            Main.Instance.TravelMap.ShowMap(zone);
            NavigationUtils.ShowArrowOnUi(string.Format("TravelPoint{0}", pointId), ArrowOrientation.DOWN);
        }

        public void HideMap()
        {
            // Assumes the screen is open. Afterwards the location state returns to the default
            // state.
            this._screen.Hide(true);
            this._screen = null;
            Game.Instance.Location.StateManager.SetState(Sh.LocationState.MainStateDefault.Instance);
        }

        public int GetTravelPrice(TravelPoint point)
        {
            int price;

            // If an invasion is available on the point, the current invasion's throne settings set
            // the food price. Otherwise the point's own FoodPrice is used.
            var isInvasion = this._invasions.IsInvasionAvailable(point.Id);

            if (isInvasion)
            {
                var settings = _invasions.GetThroneSettings(_invasions.GetCurrentInvasion().InvasionId);
                price = settings.FoodPrice;
            }
            else
            {
                price = point.FoodPrice;
            }

            return price;
        }

        public bool HasRewardsForPoint(int pointId)
        {
            return _inited && TravelMapResponse.PvePointsList.Any(item => item.PointId == pointId);
        }

        public IList<Reward> GetRewardsForPoint(int pointId)
        {
            // First throws if no PvE entry matches, so callers check HasRewardsForPoint
            // beforehand.
            var point = TravelMapResponse.PvePointsList.First(item => item.PointId == pointId);
            return point.RewardsList;
        }

        public void PvpPointInfoProcess(PvpPointInfoResponse response)
        {
            // While visiting a location, a response for the currently scouted PvP point shows the
            // loading scene and re-scouts that point. Otherwise an open screen is refreshed. PvP
            // data is updated in both cases; a null response is ignored by PvP.RefreshPvpInfo.
            var isBattleStarted = Game.IsVisitLocation();
            if (isBattleStarted)
            {
                var scoutedLocation = Game.Instance.Location as ScoutedLocation;
                if (response != null && scoutedLocation != null && scoutedLocation.PvpPoint.PointId == response.PvpPointInfo.PvpPointId)
                {
                    Main.Instance.SceneController.ShowLoadingScene();

                    ScoutPlayerCommand.ScoutPlayer(response.PvpPointInfo.PvpPointId);
                }
            }
            else if (_screen != null)
            {
                _screen.RefreshPvpInfo(response);
            }
            PvP.RefreshPvpInfo(response);
        }

        /// <summary>
        /// Returns the highest ZoneId among available zones that hold at least one available point,
        /// or 0 if there is none. Example: zones 1 and 3 are open with playable points and zone 2
        /// is locked, which gives 3.
        /// </summary>
        public int GetAvailableTravelZoneId()
        {
            var result = 0;
            var travels = DataHelper.GetTravels();

            foreach (var zone in travels)
            {
                if (!IsZoneAvailable(zone))
                {
                    continue;
                }

                foreach (var point in zone.TravelPointsList)
                {
                    if (!IsTravelPointAvailable(point))
                    {
                        continue;
                    }

                    result = Mathf.Max(result, zone.ZoneId);
                    // One available point is enough to qualify the zone, so the rest of its points
                    // are skipped.
                    break;
                }
            }

            return result;
        }

        public bool IsZoneAvailable(TravelZone zone)
        {
            return new Sh.Restrictions.RestrictionsCollection(zone.RestrictionsList, RestrictionContext.Simple).IsComplete();
        }

        public bool IsTravelPointAvailable(TravelPoint travelPoint)
        {
            switch (travelPoint.PointType)
            {
                case TravelPoint.Types.Type.BOSS:
                case TravelPoint.Types.Type.PVE:
                    // Because && binds tighter than ||, an available invasion makes a PvE or boss
                    // point available even when it is passed or restricted.
                    return !PvE.IsTravelPointPassed(travelPoint.Id) &&
                        new Sh.Restrictions.RestrictionsCollection(travelPoint.RestrictionsList, RestrictionContext.Simple).IsComplete() ||
                        _invasions != null && _invasions.IsInvasionAvailable(travelPoint.Id);
                case TravelPoint.Types.Type.PVP:
                    // PvP points count as available only if the server sent a PvP entry for them.
                    // Any other point type falls through to false.
                    return PvP.HasPvpPointByTravelPointId(travelPoint.Id);
            }

            return false;
        }

        public void SetLastViewedZoneId(int zoneId)
        {
            _lastViewedZoneId = zoneId;
        }

        public void SetBackOnMapFromScoutNeeded(bool value)
        {
            _isBackOnMapFromScoutNeeded = value;
        }

        public void SetBackOnMapFromShopNeeded(bool value)
        {
            _isBackFromShopNeeded = value;
        }

        public void SetBackToTourneyActiveDialogNeeded(bool value)
        {
            _isBackToTourneyActiveDialogNeeded = value;
        }

        /// <summary>
        /// Steps run in a fixed order. If the tourney dialog can be displayed, every return state
        /// is cleared and the method exits. Next, the shop flag reopens the map. Then an open
        /// screen reselects the last viewed point. Finally, the scout flag reopens the remembered
        /// zone.
        /// </summary>
        public void TryReturnToBattleMapIfAvailable()
        {
            // Nothing is restored outside the player's own normal location.
            if (Game.IsNotOurNormalLocation())
            {
                return;
            }

            if (_isBackToTourneyActiveDialogNeeded)
            {
                ITourneyStateUiHelper uiHelper = Main.Instance.Session.TourneyManager.GetState().GetUiHelper();
                if (uiHelper.CanDisplayInActiveDialog())
                {
                    SetBackOnMapFromScoutNeeded(false);
                    SetBackOnMapFromShopNeeded(false);
                    SetLastViewedZoneId(0);
                    LastViewedTravelPoint = null;
                    _isBackToTourneyActiveDialogNeeded = false;

                    uiHelper.TryOpenUi();
                    return;
                }
                // If the dialog cannot be shown, the flag is still dropped and map restoration
                // goes on.
                _isBackToTourneyActiveDialogNeeded = false;
            }

            // Skipped when the map screen is already current, so it is not reopened.
            if (_isBackFromShopNeeded
                && !Main.Instance.GuiManager.IsCurrentScreen<BattleMapScreen>())
            {
                SetBackOnMapFromShopNeeded(false);

                if (_lastViewedZoneId != 0)
                {
                    ShowMap(_lastViewedZoneId);
                }
                else
                {
                    ShowMap();
                }
            }

            // This is also reached right after the shop branch opens the screen, so the last
            // viewed point is reselected there too. It also means the scout branch never runs
            // while a screen is open.
            if (_screen != null)
            {
                if (LastViewedTravelPoint != null)
                {
                    _screen.OnPointClicked(LastViewedTravelPoint);
                }
                return;
            }

            if (_isBackOnMapFromScoutNeeded)
            {
                // The zone id is read before it is reset to 0. Only positive ids reopen the map.
                var zoneId = _lastViewedZoneId;
                SetBackOnMapFromScoutNeeded(false);
                SetLastViewedZoneId(0);

                if (zoneId > 0)
                {
                    Main.Instance.TravelMap.ShowMap(zoneId);
                }
            }
        }
    }
}

/*
 * State that shows the battle map screen and hands map views to it. The constructor throws unless
 * the location has BattleMapViews. Presses, clicks, drags, main buttons and the editor hold are
 * all disabled. OnEnter shows the screen, and OnExit hides both the screen and the map view. The
 * Show methods use _screen, so they need OnEnter to have run first.
 */
using Sh.BattleMap;
using Sh.Settings;
using Sh.UnityUI.Screens;
using UnityEngine;

namespace Sh.LocationState
{
    public sealed class MainStateBattleMap : MainStateBase
    {
        private readonly BattleMapViewController _viewController;
        private BattleMapScreen _screen;

        public MainStateBattleMap()
        {
            // Fails at construction so the state cannot exist without a view controller.
            if (Game.Instance == null || Game.Instance.Location.BattleMapViews == null)
            {
                throw new System.Exception("BattleMapViewController not inited, battle maps should only be accessed from our location");
            }

            _viewController = Game.Instance.Location.BattleMapViews;
        }

        public override bool DragAllowed => false;

        public override void OnStartPress(Vector2 screenPosition, int touchId)
        {
        }

        public override void OnEndPress(Vector2 screenPosition, int touchId)
        {
        }

        public override void OnLocationClick(Vector2 screenPosition)
        {
        }

        protected override bool HasMainButtons() => false;
        protected override bool SwitchToEditorAllowed() => false;
        public override bool TryForceExitOnShowWindow() => true;

        public override TutorialGameStateId TutorialStateId => TutorialGameStateId.TUTORIAL_GAME_STATE_BATTLE_MAP;

        public override void OnEnter()
        {
            // The screen is shown before base.OnEnter. With HasMainButtons false, base enables no
            // buttons.
            _screen = ScreenManager.ShowScreen<BattleMapScreen>();

            base.OnEnter();
        }

        public override void OnExit()
        {
            _screen.Hide();
            _viewController.HideView();

            base.OnExit();
        }

        public void ShowGlobalMap()
        {
            var mapView = _viewController.ShowGlobalMap();
            _screen.InitGlobalMap(mapView, _viewController.TourneyFightAnimation);
        }

        public void ShowZoneMap(int zoneId)
        {
            var mapView = _viewController.ShowZoneMap(zoneId);
            _screen.InitZoneMap(mapView, DataHelper.GetZoneById(zoneId));
        }

        /// <summary>
        /// Opens the zone map first. The point click is forwarded only when the screen object is
        /// active in the hierarchy.
        /// </summary>
        public void ShowZoneMapPoint(int zoneId, int pointId)
        {
            ShowZoneMap(zoneId);
            if (_screen.gameObject.activeInHierarchy)
            {
                _screen.OnPointClicked(DataHelper.GetTravelPointById(pointId));
            }
        }

        /// <summary>
        /// Invasions are shown on top of the global map, so that map is opened first.
        /// </summary>
        public void ShowInvasions()
        {
            ShowGlobalMap();
            _screen.ShowInvasions();
        }

    }
}

/*
 * State for a clan war map. The constructor gets or creates the map info for the given war id.
 * OnEnter remembers the player's clan id, subscribes to clan membership changes, shows the screen
 * and map view, and creates a ClanWarMapManager. OnExit, and OnLocationDestroy when the location
 * is torn down, unsubscribe and destroy that manager. If the player ends up in a different clan,
 * dialogs are closed and the default state takes over.
 */
using Sh.BattleMap;
using Sh.Clans;
using Sh.Clans.ClanWars.MapInfo;
using Sh.UnityUI.Screens;
using UnityEngine;

namespace Sh.LocationState
{
    public sealed class MainStateClanWarMap : MainStateBase
    {
        private readonly BattleMapViewController _viewController;
        private readonly IClanManager _clanManager;
        private ClanWarMapScreen _screen;
        private readonly ClanWarMapInfo _mapInfo;
        private ClanWarMapManager _mapManager;
        /// <summary>
        /// Clan id captured in OnEnter. Zero makes OnPlayerClanChanged ignore membership changes.
        /// </summary>
        private int _playerClanId;

        public MainStateClanWarMap(long clanWarId)
        {
            if (Game.Instance == null || Game.Instance.Location.BattleMapViews == null)
            {
                throw new System.Exception("BattleMapViewController not inited, battle maps should only be accessed from our location");
            }
            _viewController = Game.Instance.Location.BattleMapViews;
            _clanManager = Main.Instance.Session.ClanManager;
            _mapInfo = Main.Instance.Session.ClanWarMaps.GetOrCreate(clanWarId);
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

        public override void OnEnter()
        {
            base.OnEnter();

            // The id is taken before subscribing, so OnPlayerClanChanged always has a reference to
            // compare against.
            _playerClanId = _clanManager.GetPlayerClanSafe().Id;
            _clanManager.EventDispatcher.PlayerEntersOrLeavesClan += OnPlayerClanChanged;
            _screen = ScreenManager.ShowScreen<ClanWarMapScreen>();
            var mapView = _viewController.ShowClanWarMap();
            _mapManager = new ClanWarMapManager(_mapInfo);
            _screen.Init(mapView, _mapManager.Info, _clanManager.ClanWars, _mapManager);
        }

        public override void OnExit()
        {
            _clanManager.EventDispatcher.PlayerEntersOrLeavesClan -= OnPlayerClanChanged;
            _screen.Hide();
            _viewController.HideView();
            _mapManager.Destroy();
            base.OnExit();
        }

        /// <summary>
        /// The location can be destroyed without OnExit running, so the subscription and the
        /// manager are released here as well.
        /// </summary>
        public override void OnLocationDestroy()
        {
            _clanManager.EventDispatcher.PlayerEntersOrLeavesClan -= OnPlayerClanChanged;
            _mapManager.Destroy();
        }

        void OnPlayerClanChanged()
        {
            // Example: entered with clan 42 and the player is now in clan 7, so it leaves. If the
            // player is still in 42, or the stored id is 0, nothing happens.
            if (_playerClanId == 0 || _clanManager.GetPlayerClanSafe().Id == _playerClanId)
            {
                return;
            }
            Main.Instance.GuiManager.CloseActiveDialogs();
            Game.Instance.Location.StateManager.SetState(MainStateDefault.Instance);
        }
    }
}

using Sh.BattleMap;
using Sh.Clans.ClanWars;
using Sh.Clans.ClanWars.MapInfo;
using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI.Screens
{
    /// <summary>
    /// The screen over the map of a clan war: the 3D map view the state shows, the war's map and
    /// the clan's wars info, and the manager that serves the map while the screen is up.
    /// </summary>
    public class ClanWarMapScreen : BaseScreen
    {
        private BattleMapView _mapView;
        private ClanWarMapInfo _mapInfo;
        private ClanWarsInfo _clanWars;
        private ClanWarMapManager _mapManager;

        public void Init(BattleMapView mapView, ClanWarMapInfo mapInfo, ClanWarsInfo clanWars, ClanWarMapManager mapManager)
        {
            _mapView = mapView;
            _mapInfo = mapInfo;
            _clanWars = clanWars;
            _mapManager = mapManager;
        }
    }
}

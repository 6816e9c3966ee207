using Sh.BattleMap;
using Sh.Clans.ClanWars;
using Sh.Clans.ClanWars.MapInfo;
using Sh.LocationState;
using Sh.UI;
using Sh.UnityUI.GuiSystem;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Screens
{
    /// <summary>
    /// The screen over the map of a clan war: the 3D map view the state shows, a row for each point
    /// of the war's map with its slots, and the way back to the location (its button and the back key).
    /// </summary>
    public class ClanWarMapScreen : BaseScreen
    {
        [SerializeField] private RectTransform _pointsContainer;
        [SerializeField] private Button _pointTemplate;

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
            _pointsContainer.DestroyChildren();
            foreach (ClanWarPointInfo point in mapInfo.Points)
            {
                Button row = Instantiate(_pointTemplate, _pointsContainer, false);
                row.GetComponentInChildren<Text>().text = Localization.Get(point.PointName) + " " + point.GetClansCount() + "/" + point.MaxSlotsCount;
            }
        }

        public void OnBackClicked()
        {
            Game.Instance.Location.SetState(MainStateDefault.Instance);
        }

        public override void HandleBack()
        {
            OnBackClicked();
        }
    }
}

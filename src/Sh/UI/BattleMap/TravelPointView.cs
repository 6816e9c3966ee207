/*
 * A map point that holds the prefabs for every concrete point type and hands its work to the view
 * that Create builds. Init must run before CreateWaypoints or GetTitileTransform, because both
 * read _concreteView. CreateWaypoints places one waypoint image for each waypoint of the concrete
 * view, projecting its 3D position through the map camera. It uses the open image for completed
 * points and the closed image otherwise.
 */
using Sh.ClientCore.Scripts.UnityUI.Screens.BattleMap;
using System.Collections.Generic;
using Sh.Settings;
using Sh.UI.BattleMap;
using Sh.UnityUI.Screens;
using Sh.UnityUI.Screens.BattleMap;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UI.BattleMap
{
    public class TravelPointView : BaseMapPointView
    {
        [SerializeField]
        internal TravelPointPveView PvePrefab;

        [SerializeField]
        internal TravelPointPvpView PvpPrefab;

        [SerializeField]
        internal TravelPointFestivalView FestivalViewPrefab;

        [SerializeField]
        private Image _closeWaypoint;

        [SerializeField]
        private Image _openWaypoint;

        [SerializeField]
        private RectTransform _waypointsContainer;

        public void Init(BattleMapScreen baseScreen, TravelPoint point, int zoneId, bool underInvasion)
        {
            _concreteView = TravelPointConcreteView.Create(this, baseScreen, point, zoneId, underInvasion);
        }

        public IList<Image> CreateWaypoints(Camera mapCamera)
        {
            IList<Image> waypoints = new List<Image>();

            // The concrete type is needed here for IsComplete and WaypointsList.
            var concreteView = (TravelPointConcreteView) _concreteView;
            var waypointPrefab = concreteView.IsComplete() ? _openWaypoint : _closeWaypoint;

            foreach (var pathToTravelPoint in concreteView.WaypointsList)
            {
                var waypoint = Instantiate(waypointPrefab);
                // Each copy is activated explicitly, whatever the active state of the template
                // image.
                waypoint.gameObject.SetActive(true);
                waypoint.transform.SetParent(_waypointsContainer, false);

                // WorldToScreenPoint returns pixel coordinates, with z as the distance from the
                // camera, and this result is written directly as the waypoint's position.
                waypoint.rectTransform.position = mapCamera.WorldToScreenPoint(new Vector3(pathToTravelPoint.X, pathToTravelPoint.Y, pathToTravelPoint.Z));
                
                waypoints.Add(waypoint);
            }

            return waypoints;
        }

        public RectTransform GetTitileTransform()
        {
            return _concreteView.TitleTransform;
        }
    }
}

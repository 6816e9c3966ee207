/*
 * Shows one zone on the global map: a title, a button that passes the zone id to the click
 * callback, and a description panel. Init stores the zone and its restrictions, then calls
 * Refresh. Refresh rebuilds the descriptions from the builder when one is set, from progress
 * counts for an open zone, or as a locked entry listing unmet restrictions. CanSelect and
 * IsAvailable read the same restrictions.
 */
using Sh.Restrictions.Context;
using Sh.Settings;
using Sh.UnityUI.Screens.BattleMap;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Screens
{
    public partial class ZoneView : MonoBehaviour
    {
        [SerializeField]
        private GameObject _titleObject;

        [SerializeField]
        private Text _title;

        [SerializeField]
        private TravelZoneDescription _zoneDescriptionPrefab;

        [SerializeField]
        private GridLayoutGroup _descriptions;

        [SerializeField]
        private RectTransform _panelInfoContainer;

        [SerializeField]
        private Image _backgroundImage;

        [SerializeField]
        private Button _button;

        private TravelZone _zone;

        private Sh.Restrictions.RestrictionsCollection _restrictions;

        public void Init(TravelZone zone, Action<int> onZoneClicked)
        {
            gameObject.name = string.Format("zone_{0}", zone.ZoneId);
            _zone = zone;
            _restrictions = new Sh.Restrictions.RestrictionsCollection(_zone.RestrictionsList, RestrictionContext.Simple);

            // A new ButtonClickedEvent replaces listeners left by earlier Init calls instead of
            // adding to them.
            Button.ButtonClickedEvent onClick = new Button.ButtonClickedEvent();
            onClick.AddListener(() => onZoneClicked(_zone.ZoneId));
            // Names the button by zone id, e.g. zone 3 gives Zone3Button.
            _button.gameObject.name = string.Format("Zone{0}Button", zone.ZoneId);
            _button.onClick = onClick;

            _title.text = Localization.Get(zone.Title);
            Refresh();
        }

        public void Refresh()
        {
            // Turned back on in every refresh, because CreateOpenZoneDescriptions may have hidden
            // it.
            _backgroundImage.enabled = true;

            // Children are collected first and detached afterwards, because detaching inside the
            // loop would shift the child indices. The title object is kept if it sits under the
            // grid.
            var deleteObjects = new List<Transform>();
            for (var i = 0; i < _descriptions.transform.childCount; i++)
            {
                var child = _descriptions.transform.GetChild(i);
                if (child.gameObject == _titleObject)
                {
                    continue;
                }

                deleteObjects.Add(child);
            }

            foreach (var obj in deleteObjects)
            {
                // Detaching lowers childCount at once, while Destroy only takes effect later. The
                // childCount check in CreateOpenZoneDescriptions relies on this.
                obj.SetParent(null);
                Destroy(obj.gameObject);
            }

            if (_builder != null)
            {
                RefreshFromBuilder();
            }
            else if (_restrictions.IsComplete())
            {
                CreateOpenZoneDescriptions();
            }
            else
            {
                var desc = Instantiate(_zoneDescriptionPrefab);
                // Each unmet restriction's description goes on its own line.
                var text = string.Join("\n", _restrictions.GetAllRestrictionDescriptions().ToArray());
                desc.Init(TravelZoneDescription.ZoneDescriptionType.LOCKED, text);
                desc.transform.SetParent(_descriptions.transform, false);
            }
        }

        private void CreateOpenZoneDescriptions()
        {
            var passedPointCount = Main.Instance.TravelMap.PvE.GetPassedPointCountInZone(_zone);
            var allPointCount = _zone.TravelPointsList.Count(point =>
                point.PointType == TravelPoint.Types.Type.BOSS || point.PointType == TravelPoint.Types.Type.PVE);
            // Shows PvE progress only while points remain, e.g. 3 of 5 PvE or boss points passed
            // gives "3/5". A fully passed zone shows no entry.
            if (passedPointCount < allPointCount)
            {
                var pveDesc = Instantiate(_zoneDescriptionPrefab);
                pveDesc.Init(TravelZoneDescription.ZoneDescriptionType.PVE_POINTS,
                             Localization.Get("LID.TravelMap.PointCompleted", passedPointCount + "/" + allPointCount));
                pveDesc.transform.SetParent(_descriptions.transform, false);
            }

            var pvpPointsCount = Main.Instance.TravelMap.PvP.GetPvpPointsInZone(_zone.ZoneId).Count;
            // The PvP and invasion entries appear only when their counts are above zero.
            if (pvpPointsCount > 0)
            {
                var pvpDesc = Instantiate(_zoneDescriptionPrefab);
                pvpDesc.Init(TravelZoneDescription.ZoneDescriptionType.PVP_POINTS,
                    Localization.Get("LID.TravelMap.PvPEnemys", pvpPointsCount));
                pvpDesc.transform.SetParent(_descriptions.transform, false);
            }

            var invasionCount = Game.Instance.Location.Invasions.GetInvazionsInZone(_zone.ZoneId).Count;
            if (invasionCount > 0)
            {
                var invasionsDesc = Instantiate(_zoneDescriptionPrefab);
                invasionsDesc.Init(TravelZoneDescription.ZoneDescriptionType.INVASIONS,
                    Localization.Get("LID.TravelMap.Invasion", invasionCount));
                invasionsDesc.transform.SetParent(_descriptions.transform, false);
            }

            // The threshold of 1 allows for the title object sitting under the grid.
            if (_descriptions.transform.childCount <= 1)
            {
                _backgroundImage.enabled = false; // Don't show plate if there is only title
            }
        }

        public bool CanSelect()
        {
            // An uninitialised view cannot be selected. For a locked zone, each unmet restriction
            // is also shown as a message before returning false.
            if (_zone == null)
            {
                return false;
            }

            if (!_restrictions.IsComplete())
            {
                foreach (var message in _restrictions.GetAllRestrictionDescriptions())
                {
                    Main.Instance.GuiManager.ShowMessage(message);
                }
                return false;
            }
            return true;
        }

        public TravelZone GetTravelZone()
        {
            return _zone;
        }

        /// <summary>
        /// Unlike CanSelect, shows no messages and assumes Init has already run.
        /// </summary>
        public bool IsAvailable()
        {
            return _restrictions.IsComplete();
        }

        public void ShowInfoPanel(bool value)
        {
            _panelInfoContainer.gameObject.SetActive(value);
        }
    }
}

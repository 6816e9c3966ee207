/*
 * Runs the battle map UI in two modes. On the global map, each default travel zone and the
 * tourney, crusade and festival zones get a ZoneView placed over its 3D collider. On a zone map,
 * each travel point of one zone gets a TravelPointView with waypoints and a title. InitGlobalMap
 * and InitZoneMap both start with Cleanup, which destroys the views the other mode built, and
 * _selectedZone is null on the global map and holds the open zone otherwise. Travel map and PvP
 * events drive Refresh and RefreshPvpInfo, PVE progress managers live from Awake to OnDestroy, and
 * one-time zone unlock animations are tracked until Update sees them finish.
 */
using System.Collections.Generic;
using System.Linq;

using Sh.BattleMap;
using Sh.ClientCore.Scripts.UnityUI.Screens.BattleMap;
using Sh.Festivals.TravelZone;
using Sh.LocationState;
using Sh.UI;
using Sh.UI.BattleMap;
using Sh.UnityUI.Dialogs;
using Sh.UnityUI.Dialogs.Invasions;
using Sh.UnityUI.Dialogs.PveActionProgress;
using Sh.UnityUI.GuiSystem;
using Sh.UnityUI.Screens.BattleMap;
using Shared.Scripts.UnityCore.Types;
using Sh.Utils;

using UnityEngine;
using UnityEngine.UI;


namespace Sh.UnityUI.Screens
{
    public class BattleMapScreen : BaseScreen
    {
        [SerializeField]
        private TravelPointView _travelPointPrefab;

        [SerializeField]
        private RectTransform _travelPointsContainer;

        [SerializeField]
        private Button _backButton;

        [SerializeField]
        private Button _homeButton;

        [SerializeField]
        private RectTransform _pointBack;

        [SerializeField]
        private ScreenHUD _hud;

        [SerializeField]
        private GameObject _unlockAnimation;

        [SerializeField]
        private RectTransform _waypoints;

        [SerializeField]
        private RectTransform _zoneInfosContainer;

        [SerializeField]
        private Button _portalButton;

        [SerializeField]
        private ZoneView _zoneInfoPrefab;

        [SerializeField]
        private RectTransform _tourneyRect;

        [SerializeField]
        private PveActivityIcon _activityIconPrefab;

        [SerializeField]
        private RectTransform _activityIconsLayout;

        [SerializeField]
        private RectTransform _festivalZoneRect;

        [SerializeField]
        private PveProgressHud _pveProgressHud;
        [SerializeField]
        private RectTransform _pointsTitlesContainer;

        /// <summary>
        /// Created by InitTourneyZoneView on every global map build and destroyed by Cleanup; null
        /// while a zone map is shown.
        /// </summary>
        private ZoneView _tourneyZoneInfo;

        [SerializeField] private RectTransform _crusadeRect;
        /// <summary>
        /// Same lifecycle as the tourney zone view: built by InitCrusadeZoneView, destroyed and
        /// nulled by Cleanup.
        /// </summary>
        private ZoneView _crusadeZoneView;

        /// <summary>
        /// Stays null when no festival zone is active, because InitFestivalZoneView returns before
        /// creating it.
        /// </summary>
        private ZoneView _festivalZoneInfo;

        /// <summary>
        /// Views of DEFAULT travel zones only, keyed by ZoneId; Refresh walks this map while the
        /// global map is shown.
        /// </summary>
        private readonly Dictionary<int, ZoneView> _zoneInfos = new Dictionary<int, ZoneView>();
        /// <summary>
        /// Point views of the current zone map keyed by travel point id; Add throws on a repeated
        /// id, so Cleanup must empty it before a new map is built.
        /// </summary>
        private readonly Dictionary<int, TravelPointView> _pointsViews = new Dictionary<int, TravelPointView>();
        public delegate void InfoResponseGotDelegate(int zoneId, ServerInteraction.PvpPointInfoResponse response);

        public static event InfoResponseGotDelegate PvpPointInfoResponseGot;

        /// <summary>
        /// PvP responses keyed by PvpPointId. Only the first response per id is stored, so a later
        /// one replaces it only after ClearCache removes the entry; InitGlobalMap and OnDestroy
        /// empty it.
        /// </summary>
        private readonly Dictionary<int, ServerInteraction.PvpPointInfoResponse> _cachedPvpInfos = new Dictionary<int, ServerInteraction.PvpPointInfoResponse>();

        /// <summary>
        /// Unlock cloud animations still playing, keyed by zone id; filled by InitTravelZoneView
        /// and drained by Update or ClearUnlockAnimations.
        /// </summary>
        private readonly Dictionary<int, UnlockZoneAnimationData> _currentUnlockAnimation = new Dictionary<int, UnlockZoneAnimationData>();

        private BattleMapView _currentView;
        /// <summary>
        /// Null while the global map is shown; InitZoneMap sets it, and Refresh and SeasonEventEnd
        /// use it to tell which mode is active.
        /// </summary>
        private Settings.TravelZone _selectedZone;
        /// <summary>
        /// Held from Awake and released in OnDisable through LockRequest.UnlockReference.
        /// </summary>
        private LockRequest _hideCameraRequest;

        private BattleMapViewController _viewController;
        /// <summary>
        /// Stays null when Game.Instance was missing in Awake, so InitZoneMap, BackToGlobalMap and
        /// ShowInvasions need a running game.
        /// </summary>
        private List<IPveActivityProgressManager> _pveActivityProgressManagers;

        public static event System.Action OnRefresh;

        protected void Awake()
        {
            // Subscribed here and removed in OnDestroy, so the screen receives updates for its
            // whole lifetime, even while disabled.
            Main.Instance.TravelMap.PvP.PvpInfoUpdated += RefreshPvpInfo;
            Main.Instance.TravelMap.TravelMapUpdated += Refresh;

            if (Game.Instance != null)
            {
                _viewController = Game.Instance.Location.BattleMapViews;
                Game.Instance.Location.SeasonEventsManager.OnEventEnd += SeasonEventEnd;
                _pveActivityProgressManagers = CreatePveActivityProgressManagers();
                if (Game.Instance.CameraNavigator != null)
                {
                    _hideCameraRequest = Game.Instance.CameraNavigator.HideLocationForPerformance();
                }
            }
        }

        /// <summary>
        /// Builds the PVE trackers in a fixed set: one invasion manager always, one season event
        /// manager only if an event is active at this moment, and one festival manager per festival
        /// zone provider. Only the invasion manager gets an icon in the activity layout, and only
        /// the invasion and festival managers are registered with the timed objects collection.
        /// </summary>
        private List<IPveActivityProgressManager> CreatePveActivityProgressManagers()
        {
            List<IPveActivityProgressManager> result = new List<IPveActivityProgressManager>();
            IPveActivityProgressManager invasionActivityProgressManager = new InvasionProgressManager();
            // Managers call Refresh back so the map is redrawn when their progress changes.
            invasionActivityProgressManager.SetRefreshAction(Refresh);
            invasionActivityProgressManager.SetPveActivityIcon(AddPveActivityIcon(invasionActivityProgressManager));
            Game.Instance.TimedGameObjectsCollection.AddBehaviour(invasionActivityProgressManager);
            result.Add(invasionActivityProgressManager);
            if (Game.Instance.Location.SeasonEventsManager.IsEventActive())
            {
                SeasonEventProgressManager seasonEventProgressManager = new SeasonEventProgressManager();
                seasonEventProgressManager.SetPveProgressHud(_pveProgressHud);
                result.Add(seasonEventProgressManager);
            }

            FestivalTravelZonesManager festivalTravelZonesManager = Main.Instance.TravelMap.FestivalZones;
            foreach (FestivalContentTravelZoneProvider provider in festivalTravelZonesManager.GetFestivalZones())
            {
                FestivalTravelZoneProgressManager festivalTravelZoneProgressManager = new FestivalTravelZoneProgressManager(provider);
                festivalTravelZoneProgressManager.SetRefreshAction(Refresh);
                festivalTravelZoneProgressManager.SetPveProgressHud(_pveProgressHud);
                Game.Instance.TimedGameObjectsCollection.AddBehaviour(festivalTravelZoneProgressManager);
                result.Add(festivalTravelZoneProgressManager);
            }

            return result;
        }

        /// <summary>
        /// The icon is created hidden or shown depending on manager.NeedShowPveIcon() at creation
        /// time.
        /// </summary>
        private PveActivityIcon AddPveActivityIcon(IPveActivityProgressManager manager)
        {
            PveActivityIcon icon = Instantiate(_activityIconPrefab);
            icon.Init(manager);
            icon.gameObject.SetActive(manager.NeedShowPveIcon());
            // Passing false keeps local position, rotation and scale, so the icon fits the layout
            // instead of keeping its world placement.
            icon.transform.SetParent(_activityIconsLayout, false);
            return icon;
        }

        protected void OnDisable()
        {
            // Cancels unfinished unlock animations so zone description panels are restored before
            // the screen goes away.
            ClearUnlockAnimations();
            LockRequest.UnlockReference(ref _hideCameraRequest);
        }

        protected void OnDestroy()
        {
            Main.Instance.TravelMap.TravelMapUpdated -= Refresh;
            Main.Instance.TravelMap.PvP.PvpInfoUpdated -= RefreshPvpInfo;
            if (Game.Instance != null)
            {
                Game.Instance.Location.SeasonEventsManager.OnEventEnd -= SeasonEventEnd;
            }
            
            _cachedPvpInfos.Clear();

            // Hides any open travel info dialog so it does not outlive the map it belongs to.
            Main.Instance.GuiManager.TryPerformActionOnActiveDialog<TravelInfoDialog>(dialog => dialog.Hide(false));
            if (_pveActivityProgressManagers != null)
            {
                // Each manager is destroyed and removed from the timed collection, then the list
                // is emptied.
                foreach (IPveActivityProgressManager pveActivityProgressManager in _pveActivityProgressManagers)
                {
                    pveActivityProgressManager.Destroy();
                    if (Game.Instance != null)
                    {
                        Game.Instance.TimedGameObjectsCollection.RemoveBehaviour(pveActivityProgressManager);
                    }
                }

                _pveActivityProgressManagers.Clear();
            }
        }

        public void SetResourcesVisible(bool visible)
        {
            _hud.SetResourcesVisible(visible);
        }

        /// <summary>
        /// Used when leaving or rebuilding the map; it also restores each zone's description panel,
        /// which was hidden while its cloud played.
        /// </summary>
        private void ClearUnlockAnimations()
        {
            foreach (KeyValuePair<int, UnlockZoneAnimationData> unlockZoneAnimation in _currentUnlockAnimation)
            {
                DestroyUnlockAnimation(unlockZoneAnimation.Value);
            }

            _currentUnlockAnimation.Clear();
        }

        /// <summary>
        /// Stops the cloud Animator, hides its object, shows the zone's description panel again and
        /// destroys the effect object created for the unlock.
        /// </summary>
        private static void DestroyUnlockAnimation(UnlockZoneAnimationData u)
        {
            u.Animator.enabled = false;
            u.Animator.gameObject.SetActive(false);
            u.ZoneView.ShowDescriptionsPanel(true);
            Destroy(u.LockObject);
        }

        /// <summary>
        /// Returns the location to its default state; the back action and the HUD close callback
        /// both route here.
        /// </summary>
        public void OnClose()
        {
            Game.Instance.Location.StateManager.SetState(MainStateDefault.Instance);
        }

        public override void HandleBack()
        {
            OnClose();
        }

        public override bool ShouldBeCached()
        {
            return false;
        }

        /// <summary>
        /// Builds the global map: clears the previous mode, drops cached PvP data, projects the
        /// portal button onto the view's portal anchor, then creates one view per DEFAULT zone
        /// followed by the tourney, festival and crusade views.
        /// </summary>
        public void InitGlobalMap(GlobalMapView globalMapView, GameObject tourneyAnimation)
        {
            Cleanup();
            _cachedPvpInfos.Clear();

            _selectedZone = null;
            _currentView = globalMapView;
            AnchorUiElementToWorldPos((RectTransform) _portalButton.transform, globalMapView.portalAnchor.transform.position, globalMapView.mainCamera);

            // Cleanup deactivates this container, so it must be turned back on for the zone views
            // to appear.
            _zoneInfosContainer.gameObject.SetActive(true);

            IEnumerable<Settings.TravelZone> defaultTravelZoneList = DataHelper.GetTravels().Where(z => z.Type == Settings.TravelZone.Types.ZoneType.DEFAULT);

            foreach (Settings.TravelZone defaultTravelZone in defaultTravelZoneList)
            {
                InitTravelZoneView(globalMapView, defaultTravelZone);
            }

            InitTourneyZoneView(globalMapView, tourneyAnimation);
            InitFestivalZoneView(globalMapView);
            InitCrusadeZoneView(globalMapView);
        }

        /// <summary>
        /// Adds the festival zone view only when a festival is active. It is anchored at zone
        /// collider 9's bounds center plus that collider's uiAnchorOffset, and the clickable
        /// festival rect sits at the bare bounds center.
        /// </summary>
        private void InitFestivalZoneView(GlobalMapView globalMapView)
        {
            if (! Main.Instance.TravelMap.FestivalZones.HasActive())
            {
                return;
            }

            IZoneViewBuilder zoneViewBuilder = new FestivalZoneViewBuilder();
            _festivalZoneInfo = CreateZoneInfoView();
            _festivalZoneInfo.Init(zoneViewBuilder);

            TravelZoneCollider collider = globalMapView.zoneColliders[9];
            Collider shCollider = collider.GetComponent<Collider>();
            Vector3 position = shCollider.bounds.center + collider.uiAnchorOffset;

            AnchorUiElementToWorldPos(_festivalZoneInfo.GetComponent<RectTransform>(), position, globalMapView.mainCamera);

            _festivalZoneRect.gameObject.SetActive(true);

            Vector3 tourneyRectPos = shCollider.bounds.center;
            AnchorUiElementToWorldPos(_festivalZoneRect, tourneyRectPos, globalMapView.mainCamera);
        }

        /// <summary>
        /// Anchors the tourney view at zone collider 8. Locked and disabled states shift the anchor
        /// right in world space before projection, by 1.65 and 2.5 units. In the open state, the
        /// unlock effect plays once per account, guarded by a saved flag, and tourneyAnimation is
        /// turned on.
        /// </summary>
        private void InitTourneyZoneView(GlobalMapView globalMapView, GameObject tourneyAnimation)
        {
            IZoneViewBuilder zoneViewBuilder = new TourneyZoneViewBuilder();
            _tourneyZoneInfo = CreateZoneInfoView();
            _tourneyZoneInfo.Init(zoneViewBuilder);

            TravelZoneCollider collider = globalMapView.zoneColliders[8];
            Collider shCollider = collider.GetComponent<Collider>();
            Vector3 position = shCollider.bounds.center + collider.uiAnchorOffset;

            // Deactivated first so it stays off in the locked and disabled branches.
            tourneyAnimation.SetActive(false);
            if (zoneViewBuilder.IsLocked())
            {
                position += new Vector3(1.65f, 0, 0);
            }
            else if (zoneViewBuilder.IsDisabled())
            {
                position += new Vector3(2.5f, 0, 0);
            }
            else
            {
                string key = zoneViewBuilder.GetUnlockAnimationDisplayedKey();
                if (! SharedData.AccountDependent.LoadBool(key))
                {
                    // The flag is saved before the effect is shown, so the effect appears on the
                    // first open-state visit only.
                    SharedData.AccountDependent.SaveBool(key, true);

                    ShowUnlockAnimation(_tourneyZoneInfo.transform);
                }

                tourneyAnimation.SetActive(true);
            }

            AnchorUiElementToWorldPos(_tourneyZoneInfo.GetComponent<RectTransform>(), position, globalMapView.mainCamera);

            _tourneyRect.gameObject.SetActive(true);

            Vector3 tourneyRectPos = shCollider.bounds.center;
            AnchorUiElementToWorldPos(_tourneyRect, tourneyRectPos, globalMapView.mainCamera);
        }

        /// <summary>
        /// Works like the tourney setup on zone collider 10. In the open state, an active crusade
        /// moves the anchor a further 6 units right. When a crusade is active on the first open
        /// visit, the flag is still saved but no effect plays, so that account never sees the
        /// unlock effect.
        /// </summary>
        private void InitCrusadeZoneView(GlobalMapView globalMapView)
        {
            IZoneViewBuilder zoneViewBuilder = new CrusadeZoneViewBuilder();
            _crusadeZoneView = CreateZoneInfoView();
            _crusadeZoneView.Init(zoneViewBuilder);

            TravelZoneCollider collider = globalMapView.zoneColliders[10];
            Collider shCollider = collider.GetComponent<Collider>();
            Vector3 position = shCollider.bounds.center + collider.uiAnchorOffset;
            if (zoneViewBuilder.IsLocked())
            {
                position += new Vector3(1.65f, 0, 0);
            }
            else if (zoneViewBuilder.IsDisabled())
            {
                position += new Vector3(2.5f, 0, 0);
            }
            else
            {
                bool hasCrusade = Main.Instance.Session.CrusadeManager.HasActive;
                if (hasCrusade)
                {
                    position += new Vector3(6f, 0, 0);
                }
                string key = zoneViewBuilder.GetUnlockAnimationDisplayedKey();
                if (! SharedData.AccountDependent.LoadBool(key))
                {
                    SharedData.AccountDependent.SaveBool(key, true);

                    if (!hasCrusade)
                    {
                        ShowUnlockAnimation(_crusadeZoneView.transform);
                    }
                }
            }

            AnchorUiElementToWorldPos(_crusadeZoneView.GetComponent<RectTransform>(), position, globalMapView.mainCamera);

            _crusadeRect.gameObject.SetActive(true);

            Vector3 tourneyRectPos = shCollider.bounds.center;
            AnchorUiElementToWorldPos(_crusadeRect, tourneyRectPos, globalMapView.mainCamera);
        }

        /// <summary>
        /// Creates an active ZoneView under the zone container. The scale is reset because
        /// SetParent keeps the world transform, which can leave a non-unit local scale.
        /// </summary>
        private ZoneView CreateZoneInfoView()
        {
            ZoneView zoneView = Instantiate(_zoneInfoPrefab);
            zoneView.gameObject.transform.SetParent(_zoneInfosContainer);
            zoneView.gameObject.transform.localScale = Vector3.one;

            zoneView.gameObject.SetActive(true);
            return zoneView;
        }

        /// <summary>
        /// Places the effect as a child of the target, 100 units above the target's anchor point in
        /// anchored coordinates.
        /// </summary>
        private void ShowUnlockAnimation(Transform target)
        {
            GameObject zoneUnlockEffect = Instantiate(_unlockAnimation);
            zoneUnlockEffect.transform.SetParent(target, false);
            zoneUnlockEffect.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, 100);
        }

        /// <summary>
        /// Creates and anchors the view for one default zone and plays its cloud reveal once per
        /// account. Zone ids start at 1: the collider is zoneColliders[ZoneId - 1], and the cloud
        /// is clouds[ZoneId - 2]. For example, zone 3 uses collider 2 and cloud 1, while zone 1 has
        /// no cloud.
        /// </summary>
        private void InitTravelZoneView(GlobalMapView globalMapView, Settings.TravelZone zone)
        {
            GameObject zoneInfoUI = Instantiate(_zoneInfoPrefab.gameObject);
            zoneInfoUI.transform.SetParent(_zoneInfosContainer);
            zoneInfoUI.transform.localScale = Vector3.one;
            zoneInfoUI.SetActive(true);

            ZoneView zoneView = zoneInfoUI.GetComponent<ZoneView>();
            // Indexer assignment, so a repeated ZoneId replaces the stored view instead of
            // throwing.
            _zoneInfos[zone.ZoneId] = zoneView;
            zoneView.SetClickHandler(() => OnZoneClicked(zone.ZoneId));

            IZoneViewBuilder zoneViewBuilder = new TravelZoneViewBuilder(zone);
            zoneView.Init(zoneViewBuilder);

            zoneView.transform.SetParent(_zoneInfosContainer, false);
            TravelZoneCollider collider = globalMapView.zoneColliders[zone.ZoneId - 1];
            Collider shCollider = collider.GetComponent<Collider>();
            Vector3 position = shCollider.bounds.center + collider.uiAnchorOffset;

            AnchorUiElementToWorldPos((RectTransform) zoneView.transform, position, globalMapView.mainCamera);

            const int cloudsZoneIdOffset = 2;
            // Skips zones below the offset and zones whose cloud index would fall outside the
            // clouds array.
            if ((zone.ZoneId >= cloudsZoneIdOffset) && (globalMapView.clouds.Length > zone.ZoneId - cloudsZoneIdOffset))
            {
                Animator zoneMapCloud = globalMapView.clouds[zone.ZoneId - cloudsZoneIdOffset];
                if (! zoneViewBuilder.IsLocked())
                {
                    string key = zoneViewBuilder.GetUnlockAnimationDisplayedKey();
                    // An existing key means the reveal already ran for this account, so the cloud
                    // is just hidden.
                    if (SharedData.AccountDependent.Contains(key))
                    {
                        zoneMapCloud.gameObject.SetActive(false);
                    }
                    else
                    {
                        // The description panel stays hidden until the cloud animation finishes;
                        // Update or DestroyUnlockAnimation shows it again.
                        zoneView.ShowDescriptionsPanel(false);

                        zoneMapCloud.gameObject.SetActive(true);
                        GameObject zoneUnlockEffect = Instantiate(_unlockAnimation);
                        zoneUnlockEffect.transform.SetParent(transform, false);
                        AnchorUiElementToWorldPos((RectTransform) zoneUnlockEffect.transform, position, globalMapView.mainCamera);

                        // Dictionary.Add throws if the zone already has a pending animation;
                        // Cleanup clears the map before each rebuild.
                        _currentUnlockAnimation.Add(zone.ZoneId, new UnlockZoneAnimationData()
                                                                 {
                                                                     Animator = zoneMapCloud,
                                                                     ZoneView = zoneView,
                                                                     LockObject = zoneUnlockEffect
                                                                 });
                        zoneMapCloud.enabled = true;
                        SharedData.AccountDependent.SaveBool(key, true);
                    }
                }
                else
                {
                    // A locked zone keeps its cloud visible but frozen.
                    zoneMapCloud.enabled = false;
                }
            }
        }

        /// <summary>
        /// Projects a world point into viewport space (0 to 1 on each axis), scales it by the zone
        /// container's size, and pins the element's anchors to the bottom-left corner. For example,
        /// viewport (0.5, 0.25) in a 1000 by 800 container gives anchoredPosition (500, 200). Every
        /// caller is sized by _zoneInfosContainer, whatever the element's own parent is.
        /// </summary>
        private void AnchorUiElementToWorldPos(RectTransform uiElement, Vector3 worldPos, Camera cam)
        {
            Vector3 position = cam.WorldToViewportPoint(worldPos);
            Vector3 toAnchor = new Vector3(position.x * _zoneInfosContainer.rect.width, position.y * _zoneInfosContainer.rect.height, 0);
            uiElement.anchorMin = uiElement.anchorMax = Vector2.zero;
            uiElement.anchoredPosition = toAnchor;
        }

        /// <summary>
        /// Polls each pending cloud animation on layer 0. A normalizedTime of 1 or more means the
        /// current state has played through once, so the zone's panel is restored and the entry is
        /// torn down.
        /// </summary>
        protected void Update()
        {
            if (_currentUnlockAnimation.Count > 0)
            {
                // Finished ids are collected first and removed after the loop, because removing
                // from a Dictionary during enumeration throws.
                List<int> list = new List<int>();
                foreach (KeyValuePair<int, UnlockZoneAnimationData> keyValuePair in _currentUnlockAnimation)
                {
                    UnlockZoneAnimationData unlockAnimation = keyValuePair.Value;
                    float animFinishedPercent = unlockAnimation.Animator.GetCurrentAnimatorStateInfo(0).normalizedTime;
                    if (animFinishedPercent < 1)
                    {
                        continue;
                    }

                    unlockAnimation.ZoneView.ShowDescriptionsPanel(true);
                    unlockAnimation.Animator.gameObject.SetActive(false);
                    list.Add(keyValuePair.Key);
                }

                for (int i = 0; i < list.Count; i++)
                {
                    int zoneId = list[i];
                    DestroyUnlockAnimation(_currentUnlockAnimation[zoneId]);
                    _currentUnlockAnimation.Remove(zoneId);
                }
            }
        }

        public void OnPortalClicked()
        {
            _viewController.OnPortalClicked();
        }

        /// <summary>
        /// The clickable rect is hidden after the controller acts, so it does not react again until
        /// the global map is rebuilt. The crusade and festival handlers below do the same.
        /// </summary>
        public void OnTourneyClicked()
        {
            _viewController.OnTourneyClicked();
            _tourneyRect.gameObject.SetActive(false);
        }

        public void OnCrusadeClicked()
        {
            _viewController.OnCrusadeShipClicked();
            _crusadeRect.gameObject.SetActive(false);
        }

        public void OnFestivalZoneClicked()
        {
            _viewController.OnFestivalZoneClicked();
            _festivalZoneRect.gameObject.SetActive(false);
        }

        public void OnZoneClicked(int zoneId)
        {
            _viewController.OnZoneClicked(zoneId);
        }

        /// <summary>
        /// Builds the map of one zone. Points are projected to screen space and created in order of
        /// descending screen y, so points lower on screen are later siblings and draw over higher
        /// ones. PVP point views are then moved to the end, and the titles container after them, so
        /// PVP points and all titles render on top.
        /// </summary>
        public void InitZoneMap(BattleMapView zoneView, Settings.TravelZone travelZone)
        {
            Cleanup();

            _currentView = zoneView;
            _selectedZone = travelZone;
            // Tells every PVE manager which zone is open; BackToGlobalMap resets this to 0.
            _pveActivityProgressManagers.ForEach(item => item.SetSelectedZoneId(_selectedZone.ZoneId));

            InvasionController invasionController = Game.Instance.Location.Invasions;

            Camera mapCamera = zoneView.mainCamera;
            IOrderedEnumerable<KeyValuePair<Settings.TravelPoint, Vector3>> orderedPoints =
                travelZone.TravelPointsList.Select(tp =>
                                                          {
                                                              Vector3 vector =
                                                                  mapCamera
                                                                     .WorldToScreenPoint(
                                                                                         new Vector3(tp.PointX, tp.PointY, tp.PointZ));
                                                              return new KeyValuePair<Settings.TravelPoint, Vector3>(tp, vector);
                                                          }).OrderByDescending(kvp => kvp.Value.y);
            IList<TravelPointView> pvpPointViews = new List<TravelPointView>();
            foreach (KeyValuePair<Settings.TravelPoint, Vector3> orderedPoint in orderedPoints)
            {
                Settings.TravelPoint travelPoint = orderedPoint.Key;
                TravelPointView pointView = CreatePointView(travelPoint.Id, orderedPoint.Value);
                pointView.gameObject.name = "TravelPoint" + travelPoint.Id;
                pointView.Init(this,
                               travelPoint,
                               _selectedZone.ZoneId,
                               invasionController.IsInvasionAvailable(travelPoint.Id));

                // Titles are moved into the shared titles container for every non-PVP point, and
                // for PVP points only when the travel map knows a PvP point for that id.
                if (travelPoint.PointType != Settings.TravelPoint.Types.Type.PVP ||
                    Main.Instance.TravelMap.PvP.HasPvpPointByTravelPointId(travelPoint.Id))
                {
                    pointView.GetTitileTransform().SetParent(_pointsTitlesContainer);
                }

                IList<Image> waypointImages = pointView.CreateWaypoints(mapCamera);
                foreach (Image waypointImage in waypointImages)
                {
                    waypointImage.transform.SetParent(_waypoints);
                }

                if (travelPoint.PointType == Settings.TravelPoint.Types.Type.PVP)
                {
                    pvpPointViews.Add(pointView);
                }
            }

            foreach (TravelPointView pvpPointView in pvpPointViews)
            {
                pvpPointView.transform.SetAsLastSibling();
            }
            _pointsTitlesContainer.SetAsLastSibling();
            InitMapUi();
        }

        /// <summary>
        /// Undoes Cleanup's global-map button state: shows the back button, back panel and HUD,
        /// hides home, and wires the HUD close action to OnClose.
        /// </summary>
        private void InitMapUi()
        {
            _backButton.gameObject.SetActive(true);
            _homeButton.gameObject.SetActive(false);
            _pointBack.gameObject.SetActive(true);
            _hud.gameObject.SetActive(true);
            _hud.Init(OnClose, LevelBar.LevelBarType.BattleMap);
        }

        /// <summary>
        /// Sets the transform's position directly from the screen-space point computed in
        /// InitZoneMap, then registers the view by id.
        /// </summary>
        private TravelPointView CreatePointView(int id, Vector3 position)
        {
            TravelPointView pointView = Instantiate(_travelPointPrefab);

            pointView.gameObject.transform.SetParent(_travelPointsContainer.transform, false);
            pointView.gameObject.transform.position = position;
            _pointsViews.Add(id, pointView);

            return pointView;
        }

        /// <summary>
        /// Clicks for points not on the current map are ignored.
        /// </summary>
        public void OnPointClicked(Settings.TravelPoint point)
        {
            if (_pointsViews != null && _pointsViews.ContainsKey(point.Id))
            {
                _pointsViews[point.Id].HandleClick();
            }
        }

        public void BackToGlobalMap()
        {
            Main.Instance.TravelMap.ShowGlobalMap();
            _pveActivityProgressManagers.ForEach(item => item.SetSelectedZoneId(0));
        }

        public void ClearCache(int pointId)
        {
            _cachedPvpInfos.Remove(pointId);
        }

        /// <summary>
        /// Runs the action only when a live view exists for the id; a missing key or a destroyed
        /// view does nothing.
        /// </summary>
        private void TryPerformActionOnPoint(int pointId, System.Action<TravelPointView> action)
        {
            if (!_pointsViews.ContainsKey(pointId))
            {
                return;
            }

            TravelPointView pointView = _pointsViews[pointId];
            if (pointView == null)
            {
                return;
            }

            action.Invoke(pointView);
        }

        /// <summary>
        /// The view lookup uses the response's PvpPointId as the key into _pointsViews. The static
        /// PvpPointInfoResponseGot event fires only when such a view is found, and it passes the id
        /// of the selected zone.
        /// </summary>
        private void RefreshPvpInfo(ServerInteraction.PvpPointInfoResponse response)
        {
            if (! _cachedPvpInfos.ContainsKey(response.PvpPointInfo.PvpPointId))
            {
                _cachedPvpInfos.Add(response.PvpPointInfo.PvpPointId, response);
            }

            TryPerformActionOnPoint(response.PvpPointInfo.PvpPointId, pointView =>
                                                                      {
                                                                          TravelPointPvpView pvpView = pointView.GetComponentInChildren<TravelPointPvpView>();
                                                                          if (pvpView != null)
                                                                          {
                                                                              pvpView.Refresh(response);
                                                                          }

                                                                          if (PvpPointInfoResponseGot != null)
                                                                          {
                                                                              PvpPointInfoResponseGot.Invoke(_selectedZone.ZoneId, response);
                                                                          }
                                                                      });
        }

        /// <summary>
        /// Only reacts while an EVENT-type zone is open. After the player confirms, any travel info
        /// dialog is closed and the map returns to the global view.
        /// </summary>
        private void SeasonEventEnd()
        {
            if (_selectedZone == null || _selectedZone.Type != Settings.TravelZone.Types.ZoneType.EVENT)
            {
                return;
            }

            SimpleDialog dialog = Main.Instance.GuiManager.ShowDialog<SimpleDialog>();
            dialog.InitOkDialog(Localization.Get("LID.TravelMap.SeasonEventEnd.Title"),
                                Localization.Get("LID.TravelMap.SeasonEventEnd.Info"),
                                Localization.Get("LID.TravelMap.SeasonEventEnd.OkButton"));
            dialog.OnOk += () =>
                           {
                               if (Main.Instance.GuiManager.HasDialog<TravelInfoDialog>())
                               {
                                   Main.Instance.GuiManager.CloseActiveDialogs();
                               }

                               BackToGlobalMap();
                           };
        }

        /// <summary>
        /// On the global map, each default zone view refreshes itself. Inside a zone, the zone is
        /// fetched again by id and reopened through the controller's zone-click path. OnRefresh is
        /// raised in both cases.
        /// </summary>
        private void Refresh()
        {
            if (_selectedZone == null)
            {
                foreach (KeyValuePair<int, ZoneView> keyValuePair in _zoneInfos)
                {
                    keyValuePair.Value.Refresh();
                }
            }
            else
            {
                Settings.TravelZone travelZone = DataHelper.GetZoneById(_selectedZone.ZoneId);
                OnZoneClicked(travelZone.ZoneId);
            }

            if (OnRefresh != null)
            {
                OnRefresh.Invoke();
            }
        }

        /// <summary>
        /// Tears down everything either mode built and restores the global-map button state (home
        /// shown; back, HUD and zone container hidden). Both Init methods call this first.
        /// </summary>
        private void Cleanup()
        {
            _selectedZone = null;

            for (int i = 0; i < _waypoints.childCount; i++)
            {
                Destroy(_waypoints.GetChild(i).gameObject);
            }

            // Destroy only takes effect at the end of the frame, so children are detached right
            // away to leave the containers empty for the views built next.
            _waypoints.DetachChildren();
            for (int i = 0; i < _pointsTitlesContainer.childCount; i++)
            {
                Destroy(_pointsTitlesContainer.GetChild(i).gameObject);
            }

            _pointsTitlesContainer.DetachChildren();
            foreach (ZoneView zoneView in _zoneInfos.Values)
            {
                Destroy(zoneView.gameObject);
            }

            _zoneInfos.Clear();

            if (_tourneyZoneInfo != null)
            {
                Destroy(_tourneyZoneInfo.gameObject);
                _tourneyZoneInfo = null;
            }

            if (_crusadeZoneView != null)
            {
                Destroy(_crusadeZoneView.gameObject);
                _crusadeZoneView = null;
            }

            if (_festivalZoneInfo != null)
            {
                Destroy(_festivalZoneInfo.gameObject);
                _festivalZoneInfo = null;
            }

            foreach (TravelPointView pointView in _pointsViews.Values)
            {
                Destroy(pointView.gameObject);
            }

            _pointsViews.Clear();

            _backButton.gameObject.SetActive(false);
            _pointBack.gameObject.SetActive(false);
            _hud.gameObject.SetActive(false);
            _zoneInfosContainer.gameObject.SetActive(false);
            _homeButton.gameObject.SetActive(true);
            ClearUnlockAnimations();
        }

        /// <summary>
        /// Looks up the cache, which is keyed by PvpPointId as stored in RefreshPvpInfo; returns
        /// null when no response is cached.
        /// </summary>
        public ServerInteraction.PvpPointInfoResponse GetCachedPvpInfo(int travelPointId)
        {
            return _cachedPvpInfos.ContainsKey(travelPointId) ? _cachedPvpInfos[travelPointId] : null;
        }

        /// <summary>
        /// Holds the three objects torn down together when a zone's unlock reveal ends: the cloud
        /// Animator, the zone view whose panel was hidden, and the effect object.
        /// </summary>
        private class UnlockZoneAnimationData
        {
            public Animator Animator { get; set; }
            public ZoneView ZoneView { get; set; }
            public GameObject LockObject { get; set; }
        }

        public void ShowInvasions()
        {
            // First throws if no invasion manager exists, but CreatePveActivityProgressManagers
            // always adds one when Game.Instance was present in Awake.
            IPveActivityProgressManager manager = _pveActivityProgressManagers.First(item => item is InvasionProgressManager);
            Main.Instance.GuiManager.ShowDialog<PveActivityProgressDialog>().Init(manager);
        }

        public void ShowRatingDialog()
        {
            Main.Instance.GuiManager.ShowDialog<RatingAndFriendsDialog>();
        }

        /// <summary>
        /// Returns null until InitGlobalMap or InitZoneMap has set a view.
        /// </summary>
        public override Camera GetCameraForBlurredBackground()
        {
            if (_currentView == null)
            {
                return null;
            }
            
            return _currentView.mainCamera;
        }
    }
}

/*
 * Owns the 3D travel map views. Init builds the global map once, with the portal and
 * tournament-fight objects attached, hides it, and subscribes to its click events and to crusade
 * state changes; Dispose removes those subscriptions. The show methods first hide whatever is
 * current: the global map is only deactivated and reused, while a zone or clan-war map is
 * destroyed and loaded fresh from a prefab. Each shown map gets its renderer lightmap slots
 * remapped to loaded lightmap indices, and its camera is moved between two presets by screen
 * aspect. Init must run before any other call, since every method uses _globalMapView.
 */
using System;
using System.Linq;
using Sh.Portal;
using UnityEngine;

namespace Sh.BattleMap
{
	public class BattleMapViewController
	{
		private const string _globalMapViewKey = "GlobalMap";

		private GlobalMapView _globalMapView;
		private BattleMapView _zoneMapView;
		private PortalView _portalView;
		private CrusadeShipViewController _crusadeShip;

		public GameObject TourneyFightAnimation { get; private set; }

		public void Init()
		{
			var resource = Resources.Load<GameObject>("Prefabs/BattleMap/GlobalMap");
			var viewObject = GameObject.Instantiate(resource);
			Sh.UI.UIUtils.SetLayerRecursively(viewObject, LayerMask.NameToLayer(LayersHelper.Map3d));
			viewObject.transform.SetParent(Main.Instance.transform.parent);
			// Mirrors the prefab's X and Z position and keeps its height; zone maps get the same
			// flip.
			viewObject.transform.position = new Vector3(-viewObject.transform.position.x, viewObject.transform.position.y, -viewObject.transform.position.z);
			_globalMapView = viewObject.GetComponent<GlobalMapView>();
			_globalMapView.OnZoneClicked += OnZoneClicked;
			_globalMapView.OnPortalClicked += OnPortalClicked;
			_globalMapView.OnOtherZoneClicked += OnOtherZoneClicked;
			_globalMapView.OnTourneyClicked += OnTourneyClicked;
			_globalMapView.OnFestivalZoneClicked += OnFestivalZoneClicked;
			_globalMapView.OnCrusadeShipClicked += OnCrusadeShipClicked;

			var resourcePortal = Resources.Load<GameObject>("Prefabs/BattleMap/PortalSkel");
			var portalObject = GameObject.Instantiate(resourcePortal);
			Sh.UI.UIUtils.SetLayerRecursively(portalObject, LayerMask.NameToLayer(LayersHelper.Map3d));
			portalObject.transform.SetParent(_globalMapView.portalAnchor);
			portalObject.transform.localPosition = Vector3.zero;
			_portalView = portalObject.GetComponent<PortalView>();
			_portalView.Init();

			var resourceTourney = Resources.Load<GameObject>("Prefabs/BattleMap/MapTournamentFight");
			// Parented to the global map with worldPositionStays false, so it keeps its
			// prefab-local transform and is hidden along with the map.
			TourneyFightAnimation = GameObject.Instantiate(resourceTourney, viewObject.transform, false);
			Sh.UI.UIUtils.SetLayerRecursively(TourneyFightAnimation, LayerMask.NameToLayer(LayersHelper.Map3d));

			// Requires a child named "Ship" that carries the crusade ship component.
			_crusadeShip = _globalMapView.transform.Find("Ship").GetComponent<CrusadeShipViewController>();
			Main.Instance.Session.CrusadeManager.ShortStateUpdated += OnCrusadeStateUpdated;
			// Applied once right away so the ship matches the current crusade state before any
			// update event arrives.
			OnCrusadeStateUpdated();

			// Starts hidden; ShowGlobalMap activates it.
			_globalMapView.gameObject.SetActive(false);
		}

		public void Dispose()
		{
			Main.Instance.Session.CrusadeManager.ShortStateUpdated -= OnCrusadeStateUpdated;

			_portalView.Uninit();
			_portalView = null;
			_globalMapView.OnZoneClicked -= OnZoneClicked;
			_globalMapView.OnPortalClicked -= OnPortalClicked;
			_globalMapView.OnOtherZoneClicked -= OnOtherZoneClicked;
			_globalMapView.OnTourneyClicked -= OnTourneyClicked;
			_globalMapView.OnFestivalZoneClicked -= OnFestivalZoneClicked;
			_globalMapView.OnCrusadeShipClicked -= OnCrusadeShipClicked;
			_globalMapView = null;
		}

		public void OnZoneClicked(int zoneId)
		{
			Main.Instance.TravelMap.ShowZoneMap(zoneId);
		}

		public GlobalMapView ShowGlobalMap()
		{
			HideCurrentView();
			return ShowGlobalMapView();
		}

		public BattleMapView ShowZoneMap(int zoneId)
		{
			HideCurrentView();

			// The zone id is appended to "Map_0", so zone 3 gives "Map_03" and zone 12 gives
			// "Map_012"; the same name is the lightmap key.
			var mapPrefabName = "Map_0" + zoneId;
			return ShowZoneMapView(mapPrefabName);
		}

		public BattleMapView ShowClanWarMap()
		{
			HideCurrentView();
			return ShowZoneMapView("Map_ClanWar");
		}

		public void OnTourneyClicked()
		{
			Main.Instance.Session.TourneyManager.TryOpenUi();
		}

		public void OnPortalClicked()
		{
			Main.Instance.TravelMap.Portal.TryOpenUi();
		}

		public void OnOtherZoneClicked()
		{
			Main.Instance.GuiManager.ShowMessage(Localization.Get("LID.Common.NotImplemented"));
		}

		public void OnFestivalZoneClicked()
		{
			if (Main.Instance.TravelMap.FestivalZones.HasActive())
			{
				// Only the first available festival zone is used; a failed check shows its own
				// message instead of opening the zone.
				var zoneProvider = Main.Instance.TravelMap.FestivalZones.GetFirstAvailable();
				var result = zoneProvider.GetZoneClickedResult();
				if (result.Result)
				{
					OnZoneClicked(zoneProvider.ZoneId);
				}
				else
				{
					result.ShowFailMessage();
				}
			}
			else
			{
				Main.Instance.GuiManager.ShowMessage(Localization.Get("LID.TravelMap.SeasonEvent.CompleatedEventMessage"));
			}
		}

		public void OnCrusadeShipClicked()
		{
			Main.Instance.Session.CrusadeManager.TryOpenUi();
		}

		/// <summary>
		/// Picks one of three ship looks. An active crusade wins; otherwise enabled and not blocked
		/// by the throne room means available, with the free-run flag true when Price is null;
		/// anything else is disabled.
		/// </summary>
		private void OnCrusadeStateUpdated()
		{
			if (Main.Instance.Session.CrusadeManager.HasActive)
			{
				_crusadeShip.SetActiveState();
			}
			else if (Main.Instance.Session.CrusadeManager.IsEnabled && !Main.Instance.Session.CrusadeManager.IsRestrictedByThroneRoom())
			{
				_crusadeShip.SetAvailableState(Main.Instance.Session.CrusadeManager.Price == null);
			}
			else
			{
				_crusadeShip.SetDisabledState();
			}
		}

		private void HideCurrentView()
		{
			// The global map is only deactivated, so its subscriptions and children survive; a
			// zone map is destroyed because each show instantiates a new one.
			if (_globalMapView.gameObject.activeSelf)
			{
				_globalMapView.gameObject.SetActive(false);
			}

			if (_zoneMapView != null)
			{
				GameObject.Destroy(_zoneMapView.gameObject);
			}

			_zoneMapView = null;
		}

		private GlobalMapView ShowGlobalMapView()
		{
			// ShowGlobalMap always hides first, so through it this early return is not taken and
			// the setup below runs on every call.
			if (_globalMapView.gameObject.activeSelf)
			{
				return _globalMapView;
			}

			_globalMapView.gameObject.SetActive(true);
			// Global map lightmaps are looked up under the fixed key rather than a prefab name.
			var lightmapIndices = FindLightMapIndices(_globalMapViewKey);
			RestoreLightmapSettings(_globalMapView, lightmapIndices);

			// The camera draws only the map layer that the view objects were moved to.
			_globalMapView.mainCamera.cullingMask = LayerMask.GetMask(LayersHelper.Map3d);
			CorrectCameraPositionWithCurve(_globalMapView.mainCamera, _globalMapView.minAspectSettings.position, _globalMapView.maxAspectSettings.position, _globalMapView.interpolationCurve);

			_portalView.FaceTowardsCamera(_globalMapView.mainCamera);

			// Cloud i is hidden once the account data contains "new_open_zone_" plus i + 2, so
			// clouds[0] goes with the key ending in 2.
			for (var i = 0; i < _globalMapView.clouds.Length; i++)
			{
				if (SharedData.AccountDependent.Contains("new_open_zone_" + (i + 2)))
				{
					_globalMapView.clouds[i].gameObject.SetActive(false);
				}
			}

			_globalMapView.SetFestivalIslandActive(Main.Instance.TravelMap.FestivalZones.HasActive());

			return _globalMapView;
		}

		private BattleMapView ShowZoneMapView(string mapPrefabName)
		{

			var resource = Resources.Load<GameObject>("Prefabs/BattleMap/" + mapPrefabName);
			var viewObject = GameObject.Instantiate(resource);
			_zoneMapView = viewObject.GetComponent<BattleMapView>();
			viewObject.transform.SetParent(Main.Instance.transform.parent);
			Sh.UI.UIUtils.SetLayerRecursively(viewObject, LayerMask.NameToLayer(LayersHelper.Map3d));
			viewObject.transform.position = new Vector3(-viewObject.transform.position.x, viewObject.transform.position.y, -viewObject.transform.position.z);
			var lightmapIndices = FindLightMapIndices(mapPrefabName);
			RestoreLightmapSettings(_zoneMapView, lightmapIndices);
			_zoneMapView.mainCamera.cullingMask = LayerMask.GetMask(LayersHelper.Map3d);
			// Zone maps use a straight linear blend between the presets; the global map reshapes
			// the blend with its curve.
			CorrectCameraPositionWithLerp(_zoneMapView.mainCamera, _zoneMapView.minAspectSettings.position, _zoneMapView.maxAspectSettings.position);

			return _zoneMapView;
		}

		private void RestoreLightmapSettings(BattleMapView view, int[] lightmapIndices)
		{
			// Each renderer's local slot indexes the array from FindLightMapIndices: slot 1 with
			// indices {4, 7} sets lightmapIndex 7. Null entries are skipped, and a slot past the
			// end of the array throws.
			foreach (var viewRenderer in view.renderers)
			{
				if (viewRenderer == null ||
				    viewRenderer.renderer == null)
				{
					continue;
				}

				viewRenderer.renderer.lightmapIndex = lightmapIndices[viewRenderer.lightmapIndex];
				viewRenderer.renderer.lightmapScaleOffset = viewRenderer.lightmapOffsets;
			}
		}

		private void CorrectCameraPositionWithLerp(Camera cam, Vector3 minAspectPos, Vector3 maxAspectPos)
		{
			var coefficient = CalcScreenCoefficient();
			cam.transform.position = Vector3.Lerp(minAspectPos, maxAspectPos, coefficient);
		}

		private void CorrectCameraPositionWithCurve(Camera cam, Vector3 minAspectPos, Vector3 maxAspectPos, AnimationCurve curve)
		{
			var coefficient = CalcScreenCoefficient();
			// The curve reshapes the 0–1 coefficient; its output is not clamped, so curve values
			// outside 0–1 place the camera beyond either preset.
			var clampCoeff = curve.Evaluate(coefficient);
			var diff = maxAspectPos - minAspectPos;
			var pos = minAspectPos + diff * clampCoeff;
			cam.transform.position = pos;
		}

		/// <summary>
		/// How far the screen is from square, clamped to 0–1. At 1920x1080 this is 1.777 - 1 =
		/// 0.777, a 2:1 or wider screen gives 1, and a square one gives 0. Orientation does not
		/// matter, because only the long and short sides are used.
		/// </summary>
		private float CalcScreenCoefficient()
		{
			var longSide = Screen.width > Screen.height ? Screen.width : Screen.height;
			var shortSide = Screen.height < Screen.width ? Screen.height : Screen.width;
			var minClamp = 0f;
			var maxClamp = 1f;
			var coefficient = (float)longSide / shortSide - 1;
			return Mathf.Clamp(coefficient, minClamp, maxClamp);
		}

		/// <summary>
		/// Returns global lightmap indices for a map key. First it collects any registered
		/// lightmaps whose color texture name starts with key + "_lm", in registration order. If
		/// there are none, it loads key_lm, then key_lm_1, key_lm_2 and so on until a load returns
		/// null, registering each through AddLightmap. A map shown a second time therefore reuses
		/// the lightmaps it registered before.
		/// </summary>
		private int[] FindLightMapIndices(string mapKey)
		{
			var lightmaps = LightmapSettings.lightmaps.ToList();
			var needLightmaps = lightmaps
				.Where(item => item.lightmapColor.name.StartsWith(mapKey + "_lm"))
				.Select(item => lightmaps.IndexOf(item))
				.ToList();

			if (!needLightmaps.Any())
			{
				var baseLightmapResource = Resources.Load<Texture2D>("Prefabs/BattleMap/" + mapKey + "_lm");
				if (baseLightmapResource == null)
				{
					// The base texture is required; the numbered extras are optional.
					throw new Exception("Can't find battleMap lights with name " + mapKey + "_lm");
				}

				needLightmaps.Add(Sh.UI.UIUtils.AddLightmap(baseLightmapResource));
				int i = 1;
				Texture2D newLightmapResource;
				do
				{
					// The post-increment makes the first extra tried _lm_1.
					newLightmapResource = Resources.Load<Texture2D>("Prefabs/BattleMap/" + mapKey + "_lm_" + i++);
					if (newLightmapResource != null)
					{
						needLightmaps.Add(Sh.UI.UIUtils.AddLightmap(newLightmapResource));
					}
				} while (newLightmapResource != null);
			}

			return needLightmaps.ToArray();
		}

		public void HideView()
		{
			HideCurrentView();
		}
	}
}

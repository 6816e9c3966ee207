using System.Collections;
using Sh.Location;
using Sh.ServerInteraction;
using Sh.UnityUI;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Sh
{
	/// <summary>
	/// The running game scene, read as Game.Instance; Instance is null before its Awake and after
	/// its OnDestroy.
	/// </summary>
	public class Game : MonoBehaviour
	{
		public static Game Instance { get; private set; }

		/// <summary>
		/// The id of the character whose location is loaded, as the authorization the location is
		/// built from names it; it stays after the scene is left, until the next location is built.
		/// </summary>
		public static int Id { get; private set; }

		public LocationController Location { get; private set; }

		public LocationData LocationData { get; private set; }

		public CustomizeCastleManager CustomizeCastles { get; private set; }

		public CameraNavigator CameraNavigator { get; private set; }

		public LocationTouchHandler TouchHandler { get; private set; }

		/// <summary>
		/// The location's behaviours stepped each game second while this location is shown.
		/// </summary>
		public TimedObjectCollection TimedGameObjectsCollection { get; private set; }

		/// <summary>
		/// True while the game has a location loaded.
		/// </summary>
		public static bool LocationExists()
		{
			return Instance != null && Instance.Location != null;
		}

		/// <summary>
		/// True while a location is loaded and it is the player's own: the normal location is the
		/// plain LocationController, the other kinds of location (a scouted one, ...) derive from it.
		/// </summary>
		public static bool IsOurNormalLocation()
		{
			return Instance != null && Instance.Location != null && Instance.Location.GetType() == typeof(LocationController);
		}

		public static bool IsVisitLocation()
		{
			return Instance != null && Instance.Location is ScoutedLocation;
		}

		public static bool IsNotOurNormalLocation()
		{
			return !IsOurNormalLocation();
		}

		/// <summary>
		/// The shown or cached main screen of the location, or null.
		/// </summary>
		public MainScreen GetMainScreen()
		{
			return Main.Instance.ScreenManager.GetScreen<MainScreen>();
		}

		private void Awake()
		{
			Instance = this;
			Location = new LocationController();
			CameraNavigator = gameObject.AddComponent<CameraNavigator>();
			TouchHandler = gameObject.AddComponent<LocationTouchHandler>();
			CreateSceneObjects();
			TimedGameObjectsCollection = new LocationTimedObjectCollection();
			if (Main.Instance != null)
			{
				Main.Instance.TimeUpdater.StartUpdatingLocation(TimedGameObjectsCollection);
			}
		}

		/// <summary>
		/// Called by Main.InitGameInstance once the location's scene has loaded, with the data the
		/// location is built from.
		/// </summary>
		public void Init(ILocationFactory factory, LocationData locationData, CustomizeCastleManager customizeCastles)
		{
			LocationData = locationData;
			if (factory != null)
			{
				Location = factory.CreateLocation();
			}
			AuthorizationResponse authorization = locationData.Response.GetExtension(AuthorizationResponse.Cmd);
			if (authorization != null)
			{
				Id = authorization.CharacterId;
				if (authorization.HasResources)
				{
					// The player's own resources, as the server keeps them.
					Location.OurResources.DeltaResources(ResourcesCollection.CreateFromData(authorization.Resources));
				}
			}
			Location.Storage.Load(locationData);
			Location.Rooms.Load(locationData.Rooms);
			Location.Units.Load(locationData.Units);
			FrameRooms();
			CustomizeCastles = customizeCastles;
			if (IsOurNormalLocation())
			{
				Location.InitBattleMapViews();
			}
		}

		/// <summary>
		/// The Location scene's camera, and the catcher of the touches on the location behind the GUI,
		/// which hands them to the touch handler.
		/// </summary>
		private void CreateSceneObjects()
		{
			var camera = new GameObject("Main Camera", typeof(Camera)) { tag = "MainCamera" };
			TouchHandler.SetGameCamera(camera.GetComponent<Camera>());
			var input = new GameObject("LocationInput", typeof(RectTransform), typeof(Canvas), typeof(GraphicRaycaster));
			input.GetComponent<Canvas>().sortingOrder = -1;
			input.AddComponent<Image>().color = Color.clear;
			var trigger = input.AddComponent<EventTrigger>();
			AddTrigger(trigger, EventTriggerType.PointerDown, TouchHandler.OnPointerDown);
			AddTrigger(trigger, EventTriggerType.PointerUp, TouchHandler.OnPointerUp);
			AddTrigger(trigger, EventTriggerType.PointerClick, TouchHandler.OnPointerClick);
			AddTrigger(trigger, EventTriggerType.Drag, TouchHandler.OnDrag);
		}

		private static void AddTrigger(EventTrigger trigger, EventTriggerType type, UnityEngine.Events.UnityAction<BaseEventData> call)
		{
			var entry = new EventTrigger.Entry { eventID = type };
			entry.callback.AddListener(call);
			trigger.triggers.Add(entry);
		}

		/// <summary>
		/// The camera shows all the rooms of the location.
		/// </summary>
		private void FrameRooms()
		{
			Camera camera = MainCamera;
			Bounds? all = null;
			foreach (var room in Location.Rooms)
			{
				foreach (var renderer in room.GetComponentsInChildren<Renderer>())
				{
					Bounds bounds = all ?? renderer.bounds;
					bounds.Encapsulate(renderer.bounds.min);
					bounds.Encapsulate(renderer.bounds.max);
					all = bounds;
				}
			}
			if (camera == null || all == null)
			{
				return;
			}
			camera.transform.position = all.Value.center + new Vector3(0f, 0f, -10f);
			camera.orthographicSize = Mathf.Max(all.Value.extents.y, all.Value.extents.x / camera.aspect) * 1.2f;
		}

		/// <summary>
		/// Called before the loading scene replaces the location: touches that end meanwhile no
		/// longer reach the location's state.
		/// </summary>
		public void OnBeforeDestruction()
		{
			TouchHandler.OnBeforeDestruction();
		}

		/// <summary>
		/// Flies the sprite from one world point to another over half a second, under the root of
		/// destroyLink; the flight ends early when destroyLink is destroyed.
		/// </summary>
		public void TryToPlayEffectWithSprite(Vector3 from, Vector3 to, Sprite icon, GameObject destroyLink)
		{
			if (icon == null || destroyLink == null)
				return;
			var effect = new GameObject("SpriteEffect", typeof(RectTransform));
			effect.AddComponent<Image>().sprite = icon;
			effect.transform.SetParent(destroyLink.transform.root, false);
			effect.transform.position = from;
			StartCoroutine(FlySpriteEffect(effect, from, to, destroyLink));
		}

		/// <summary>
		/// The camera the location is seen through.
		/// </summary>
		public Camera MainCamera
		{
			get { return Camera.main; }
		}

		/// <summary>
		/// Flies count icons of the collected resource from a screen point up to the resource
		/// counters at the top of the screen.
		/// </summary>
		public void TryToPlayResourceCollectEffect(Sh.Settings.ResourceType? resource, Vector3 from, int count, GameObject parentGui)
		{
			PlayResourceIcons(resource, from, new Vector3(Screen.width * 0.5f, Screen.height, from.z), count, parentGui);
		}

		/// <summary>
		/// Flies count icons of the spent resource from the counters down to the object it went to.
		/// </summary>
		public void TryToPlayResourceSpendEffect(Sh.Settings.ResourceType? resource, GameObject endObject, int count, GameObject parentGui)
		{
			Vector3 to = Sh.UI.CollectedResourcesFlight.GetEffectPosition(endObject);
			if (parentGui == null && MainCamera != null)
				to = MainCamera.WorldToScreenPoint(to);
			PlayResourceIcons(resource, new Vector3(Screen.width * 0.5f, Screen.height, to.z), to, count, parentGui);
		}

		private void PlayResourceIcons(Sh.Settings.ResourceType? resource, Vector3 from, Vector3 to, int count, GameObject parentGui)
		{
			if (!resource.HasValue || Main.Instance == null)
				return;
			Sprite icon = Main.Instance.SpriteStorages.ResourceIcons.GetGameResourceSprite(resource.Value);
			GameObject destroyLink = parentGui != null ? parentGui : gameObject;
			for (int i = 0; i < count; i++)
				TryToPlayEffectWithSprite(from + new Vector3(Random.Range(-20f, 20f), Random.Range(-20f, 20f), 0f), to, icon, destroyLink);
		}

		private IEnumerator FlySpriteEffect(GameObject effect, Vector3 from, Vector3 to, GameObject destroyLink)
		{
			const float duration = 0.5f;
			for (float time = 0; time < duration && destroyLink != null && effect != null; time += Time.deltaTime)
			{
				effect.transform.position = Vector3.Lerp(from, to, time / duration);
				yield return null;
			}
			if (effect != null)
				Destroy(effect);
		}

		private void Update()
		{
			Location.Update();
		}

		private void OnDestroy()
		{
			if (Instance == this)
			{
				if (Main.Instance != null)
				{
					Main.Instance.TimeUpdater.StopUpdatingLocation();
				}
				Instance = null;
			}
		}
	}
}

using System.Collections;
using Sh.Location;
using Sh.ServerInteraction;
using Sh.UnityUI;
using UnityEngine;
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
			AuthorizationResponse authorization = locationData.Response.GetExtension(AuthorizationResponse.Cmd);
			if (authorization != null)
			{
				Id = authorization.CharacterId;
			}
			CustomizeCastles = customizeCastles;
			if (IsOurNormalLocation())
			{
				Location.InitBattleMapViews();
			}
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

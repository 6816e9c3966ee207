using Sh.Location;
using Sh.ServerInteraction;
using UnityEngine;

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

		private void Awake()
		{
			Instance = this;
			Location = new LocationController();
			CameraNavigator = gameObject.AddComponent<CameraNavigator>();
			TouchHandler = gameObject.AddComponent<LocationTouchHandler>();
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
		}

		/// <summary>
		/// Called before the loading scene replaces the location: touches that end meanwhile no
		/// longer reach the location's state.
		/// </summary>
		public void OnBeforeDestruction()
		{
			TouchHandler.OnBeforeDestruction();
		}

		private void Update()
		{
			Location.Update();
		}

		private void OnDestroy()
		{
			if (Instance == this)
			{
				Instance = null;
			}
		}
	}
}

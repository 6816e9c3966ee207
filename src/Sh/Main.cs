using System;
using Scripts.UI.Helpers;
using Sh.Audio;
using Sh.Battle;
using Sh.BattleMap;
using Sh.ErrorHandling;
using Sh.Location;
using Sh.ResourceLoading;
using Sh.ServerInteraction;
using Sh.UI;
using Sh.UnityUI;
using Sh.UnityUI.GuiSystem;
using UnityEngine;

namespace Sh
{
	/// <summary>
	/// The game's start, read as Main.Instance: Awake makes the managers that live for the whole
	/// run, Start reloads the game, and Update steps game time and the user inactivity timer.
	/// </summary>
	public class Main : MonoBehaviour
	{
		/// <summary>
		/// Seconds without any touch or click, while the timer runs, after which the game reloads.
		/// </summary>
		private const float UserInactivityTimeout = 15f * 60f;

		/// <summary>
		/// Where the registry of GUI templates is loaded from when the scene left it unassigned.
		/// </summary>
		private const string GuiFactoryPath = "Prefabs/Gui/GuiFactory";

		/// <summary>
		/// Where the sprite and template storages are loaded from when the scene left them unassigned.
		/// </summary>
		private const string SpriteStoragesPath = "Prefabs/SpriteStorages";

		[SerializeField] private MaterialsCollection _materialsCollection;
		[SerializeField] private SpriteStoragesCollection _spriteStorages;
		[SerializeField] private StandaloneInputModuleImpl _inputModuleImpl;
		[SerializeField] private GuiFactory _guiFactory;

		private GuiManager _guiManager;
		private TimeUpdater _timeUpdater;

		private bool _inputTimerActive;
		private float _lastInputTime;
		private bool _applicationPaused;
		private SimpleDialog _criticalErrorMessage;

		public static Main Instance { get; private set; }

		public IGuiManager GuiManager { get { return _guiManager; } }
		public GuiFactory GuiFactory { get { return _guiFactory; } }
		public IMutableScreenManager ScreenManager { get { return _guiManager.ScreenManager; } }
		public SceneController SceneController { get; private set; }
		public ResourcesManager ResourcesManager { get; private set; }
		public ITimeUpdater TimeUpdater { get { return _timeUpdater; } }
		public AudioManager Audio { get; private set; }
		public TravelMapManager TravelMap { get; private set; }
		public BattleState BattleState { get; private set; }
		public MaterialsManager MaterialsManager { get; private set; }
		public ChestResourcesManager ChestResourcesManager { get; private set; }
		public ResourcesVersions ResourcesVersions { get; private set; }

		/// <summary>
		/// Replaced by InitSession once the reload task has authorized the player.
		/// </summary>
		public Session Session { get; private set; }

		public MaterialsCollection MaterialsCollection { get { return _materialsCollection; } }
		public SpriteStoragesCollection SpriteStorages { get { return _spriteStorages; } }
		public StandaloneInputModuleImpl InputModuleImpl { get { return _inputModuleImpl; } }

		public bool IsApplicationQuiting { get; private set; }

		private void Awake()
		{
			if (Instance != null && Instance != this)
			{
				Utils.Log.Logger.Error("Main is a singleton, the second one is destroyed");
				Destroy(gameObject);
				return;
			}
			Instance = this;
			// Main outlives the scene switches between the loading scene, the location and battles.
			DontDestroyOnLoad(gameObject);
			// The log overlay is shown in development builds only.
			ErrorHandler.Instance.Init(Debug.isDebugBuild ? (ILoggerToUI)new DebugLoggerToUI() : new EmptyLoggerToUI());

			_materialsCollection = GetOrAddComponent(_materialsCollection);
			_spriteStorages = _spriteStorages != null ? _spriteStorages : Instantiate(Resources.Load<SpriteStoragesCollection>(SpriteStoragesPath), transform);
			_inputModuleImpl = GetOrAddComponent(_inputModuleImpl);

			gameObject.AddComponent<ServerConnector>();
			ResourcesManager = new ResourcesManagerImpl();
			ResourcesVersions = new ResourcesVersions();
			_timeUpdater = new TimeUpdater();
			Audio = gameObject.AddComponent<AudioManager>();

			var guiObject = new GameObject("GUI", typeof(RectTransform), typeof(Canvas));
			guiObject.transform.SetParent(transform, false);
			_guiManager = guiObject.AddComponent<GuiManager>();
			if (_guiFactory == null)
			{
				_guiFactory = Instantiate(Resources.Load<GuiFactory>(GuiFactoryPath), transform);
			}
			_guiManager.Init(_guiFactory.CreateGui);

			SceneController = new SceneController(_guiManager.ScreenManager);
			TravelMap = new TravelMapManager();
			BattleState = new BattleState();
			MaterialsManager = new MaterialsManager();
			ChestResourcesManager = new ChestResourcesManager();
			// Until the reload task authorizes the player, the session belongs to no character.
			InitSession(AuthorizationResponse.DefaultInstance);
			ErrorHandler.CriticalErrorOccurred += OnCriticalError;
		}

		private void Start()
		{
			// A second Main destroyed in its Awake starts nothing.
			if (Instance != this)
			{
				return;
			}
			SceneController.Reload(SceneController.ReloadReason.GameStart);
		}

		private void Update()
		{
			if (Instance != this)
			{
				return;
			}
			// A paused game (time scale 0) steps no game time until a reload resumes it.
			if (Time.timeScale > 0f)
			{
				_timeUpdater.Update();
			}
			UpdateUserInactivity();
		}

		/// <summary>
		/// Back from the background the server connection can no longer be trusted: the game
		/// reloads from pause, which resets the connection and authorizes again.
		/// </summary>
		private void OnApplicationPause(bool paused)
		{
			if (Instance != this)
			{
				return;
			}
			if (paused)
			{
				_applicationPaused = true;
				return;
			}
			// Unity also reports "not paused" at the start, which is no return from a pause.
			if (_applicationPaused)
			{
				_applicationPaused = false;
				SceneController.Reload(SceneController.ReloadReason.FromPause);
			}
		}

		/// <summary>
		/// Back in focus, gift messages the player was sending through the social dialog are no
		/// longer awaited.
		/// </summary>
		private void OnApplicationFocus(bool hasFocus)
		{
			if (Instance == this && hasFocus)
			{
				Session.GiftsManager.OnApplicationFocus();
			}
		}

		private void OnApplicationQuit()
		{
			IsApplicationQuiting = true;
		}

		private void OnDestroy()
		{
			if (Instance == this)
			{
				Instance = null;
				ErrorHandler.CriticalErrorOccurred -= OnCriticalError;
			}
		}

		/// <summary>
		/// A critical error stops the game where it is: the player is told so by the error type's
		/// text, and the message's buttons reload the game. Errors that follow the first wait for it.
		/// </summary>
		private void OnCriticalError(ErrorType errorType, string message)
		{
			if (_criticalErrorMessage != null)
			{
				return;
			}
			_criticalErrorMessage = GuiFactory.ShowMessage(Localization.Get("LID.Errors.Game"), Localization.Get(errorType.GetDescriptionForUserLID()),
				Localization.Get("LID.Ok"), () => SceneController.Reload(SceneController.ReloadReason.FromError), true);
			_criticalErrorMessage.IsHandleBackForbidden = true;
		}

		/// <summary>
		/// The session of the authorized player replaces the previous one, which is disposed, and
		/// is stepped by Main's time updater.
		/// </summary>
		public void InitSession(AuthorizationResponse authorizationResponse)
		{
			if (Session != null)
			{
				Session.Dispose();
			}
			Session = new Session(_guiManager.ScreenManager, authorizationResponse);
			Session.SetTimer(_timeUpdater);
		}

		/// <summary>
		/// Makes the location's Game object once the location scene has loaded, and builds the
		/// location from the server's data; the previous location's Game goes with its scene.
		/// </summary>
		public Game InitGameInstance(ILocationFactory factory, LocationData locationData, CustomizeCastleManager customizeCastles)
		{
			if (Game.Instance != null)
			{
				DestroyImmediate(Game.Instance.gameObject);
			}
			var game = new GameObject("Game").AddComponent<Game>();
			game.Init(factory, locationData, customizeCastles);
			return game;
		}

		/// <summary>
		/// Stops the game where it stands: no game time passes and no inactivity reload happens,
		/// e.g. while a blocking dialog waits for the player. A reload resumes it.
		/// </summary>
		public void PauseAllActivity()
		{
			Time.timeScale = 0f;
			StopInputTimer();
		}

		public void StopInputTimer()
		{
			_inputTimerActive = false;
		}

		/// <summary>
		/// Starts the inactivity timer again from now.
		/// </summary>
		public void UpdateInputTimer()
		{
			_inputTimerActive = true;
			_lastInputTime = Time.realtimeSinceStartup;
		}

		private void UpdateUserInactivity()
		{
			if (!_inputTimerActive)
			{
				return;
			}
			if (Input.touchCount > 0 || Input.GetMouseButton(0))
			{
				UpdateInputTimer();
				return;
			}
			if (Time.realtimeSinceStartup - _lastInputTime >= UserInactivityTimeout)
			{
				StopInputTimer();
				SceneController.Reload(SceneController.ReloadReason.FromUserInactivity);
			}
		}

		/// <summary>
		/// A component the scene left unassigned is added to Main's own object.
		/// </summary>
		private T GetOrAddComponent<T>(T assigned) where T : Component
		{
			if (assigned != null)
			{
				return assigned;
			}
			var component = GetComponent<T>();
			return component != null ? component : gameObject.AddComponent<T>();
		}
	}
}

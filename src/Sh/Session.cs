/*
 * Holds the per-login game state, one manager for each feature, built from the authorization
 * response in the constructor. SetTimer, when given a time updater, gathers the time-driven
 * managers into one collection that the updater ticks. Dispose undoes the timer registration if
 * SetTimer ran, then clears or disposes each manager and chat adapter. Some managers are exposed
 * through read-only interfaces while this class keeps the concrete type.
 */
using Google.ProtocolBuffers;
using Scripts.UnityUI.Dialogs.RateMe;
using Sh.ABTesting;
using Sh.Battle;
using Sh.Chat;
using Sh.Clans;
using Sh.Clans.ClanWars.MapInfo;
using Sh.Collections;
using Sh.CommanderPath;
using Sh.Crusade;
using Sh.Festivals;
using Sh.Location;
using Sh.Location.BackToLocationExecution;
using Sh.Lottery;
using Sh.Notifications;
using Sh.Offers;
using Sh.Player;
using Sh.Premium;
using Sh.ServerInteraction;
using Sh.SuperEvents;
using Sh.Tourney;
using Sh.Tutorial;
using Sh.UnityUI;
using Sh.UnityUI.Dialogs.News;
using Sh.UnityUI.GuiSystem;
using Sh.Utils;
using UnityEngine;

namespace Sh
{
	public class Session
	{
		/// <summary>
		/// Kept as the mutable type so the constructor can hand its per-type controllers to the
		/// chat adapters, while Chat exposes it only as ChatController.
		/// </summary>
		private readonly MutableChatController _chat;

		public readonly ABTestingManager ABTesting;

		public readonly ILossRecoveryController LossRecovery;

		public readonly IPresentsController Presents;

		public readonly VoteController Vote;

		/// <summary>
		/// Stays null until SetTimer receives a non-null updater; Dispose uses it to decide whether
		/// the timed collection was registered.
		/// </summary>
		private ITimeUpdater _timeUpdater;

		private bool _isUpdateInStoreAvailable;

		/// <summary>
		/// Feeds clan manager events into the clan chat, and is disposed with the session.
		/// </summary>
		private readonly ClanEventsToChatAdapter _clanChatAdapter;

		private readonly NewClanWarChatMessages _newClanWarChatMessages;

		private readonly NewTourneyChatMessages _newTourneyChatMessages;

		/// <summary>
		/// Created by SetTimer, so it exists only when a timer was set.
		/// </summary>
		private SessionTimedObjectCollection _timedObjectsCollection;

		private readonly NotificationMessageController _notificationMessages;

		private readonly ShopManager _shopManager;

		private readonly CollectionsManager _collections;

		/// <summary>
		/// Created with the session and destroyed in Dispose.
		/// </summary>
		private readonly RateMeDialogController _rateMe = new RateMeDialogController();

		public SessionOwner Owner
		{
			get;
			private set;
		}

		public TutorialManager Tutorial
		{
			get;
			private set;
		}

		public FriendsManager FriendsManager
		{
			get;
			private set;
		}

		public GiftsManager GiftsManager
		{
			get;
			private set;
		}

		public NotificationsManager Notifications
		{
			get;
			private set;
		}

		public AchievementsManager Achievements
		{
			get;
			private set;
		}

		public LocationFeatures Features
		{
			get;
			private set;
		}

		public PremiumState PremiumState
		{
			get;
			private set;
		}

		public TourneyManager TourneyManager
		{
			get;
			private set;
		}

		public CrusadeManager CrusadeManager
		{
			get;
			private set;
		}

		public LastBattleResultHolder LastBattleResult
		{
			get;
			private set;
		}

		public IBackToLocationExecutor BackToLocationExecutor
		{
			get;
			private set;
		}

		public ChatController Chat
		{
			get
			{
				return this._chat;
			}
		}

		public IClanManager ClanManager
		{
			get;
			private set;
		}

		public OffersManager Offers
		{
			get;
			private set;
		}

		public ClanWarMapsCache ClanWarMaps
		{
			get;
			private set;
		}

		public CustomNewsAggregator NewsAggregator
		{
			get;
			private set;
		}

		public CaptchaController Captcha
		{
			get;
			private set;
		}

		public WishesManager Wishes
		{
			get;
			private set;
		}

		public FestivalManager Festival
		{
			get;
			private set;
		}

		public LotteriesManager Lotteries
		{
			get;
			private set;
		}

		public CommanderPathsManager CommanderPaths
		{
			get;
			private set;
		}

		public SuperEventsManager SuperEvents
		{
			get;
			private set;
		}

		/// <summary>
		/// Callers see the notification controller only through its interface; the concrete
		/// instance is what SetTimer registers for ticking.
		/// </summary>
		public INotificationMessageController NotificationMessages
		{
			get
			{
				return this._notificationMessages;
			}
		}

		public ShopManager ShopManager
		{
			get
			{
				return this._shopManager;
			}
		}

		/// <summary>
		/// Callers get the collections manager through its interface, while the session keeps the
		/// concrete type so it can call InitNotifications and Dispose.
		/// </summary>
		public ICollectionsManager Collections
		{
			get
			{
				return this._collections;
			}
		}

		/// <summary>
		/// The order of creation matters: ClanManager and _chat must exist before the chat
		/// adapters, NewsAggregator before Notifications, and Notifications before the collections
		/// manager is given it. The clan war and tourney message sources subscribe for automatic
		/// updates here, and Dispose releases them.
		/// </summary>
		public Session(IMutableScreenManager screenManager, AuthorizationResponse authorizationResponse)
		{
			this.Owner = new SessionOwner(authorizationResponse);
			this.Tutorial = new TutorialManager(screenManager);
			this.FriendsManager = new FriendsManager();
			this.GiftsManager = new GiftsManager();
			this._chat = new MutableChatController();
			this.ClanManager = new ClanManager();
			this.Offers = new OffersManager();
			this._clanChatAdapter = new ClanEventsToChatAdapter(this.ClanManager, this._chat.GetMutableChatController(ChatType.CLAN));
			this._newClanWarChatMessages = new NewClanWarChatMessages(this._chat.GetMutableChatController(ChatType.CLAN_WAR));
			this._newClanWarChatMessages.SubscribeAutoUpdate();
			this._newTourneyChatMessages = new NewTourneyChatMessages(this._chat.GetMutableChatController(ChatType.TOURNEY));
			this._newTourneyChatMessages.SubscribeAutoUpdate();
			this._notificationMessages = new NotificationMessageController();
			this.NewsAggregator = new CustomNewsAggregator();
			this.Notifications = new NotificationsManager(this.NewsAggregator);
			this.Achievements = new AchievementsManager();
			this.Features = new LocationFeatures();
			this._shopManager = new ShopManager();
			this.PremiumState = new PremiumState();
			this.TourneyManager = new TourneyManager();
			this.CrusadeManager = new CrusadeManager();
			this.LastBattleResult = new LastBattleResultHolder();
			this.BackToLocationExecutor = new BackToLocationLoadExecutor();
			this.ClanWarMaps = new ClanWarMapsCache();
			this.Captcha = new CaptchaController();
			this.Wishes = new WishesManager();
			this.ABTesting = new ABTestingManager();
			this.Festival = new FestivalManager();
			this.Lotteries = new LotteriesManager();
			this.LossRecovery = new LossRecoveryController();
			this.CommanderPaths = new CommanderPathsManager();
			this.SuperEvents = new SuperEventsManager();
			this.Presents = new PresentController();
			this.Vote = new VoteController();
			this._collections = new CollectionsManager();
			this._collections.InitNotifications(this.Notifications);
		}

		/// <summary>
		/// A null updater is ignored, which leaves the session without timed updates. The travel
		/// map's portal from Main is ticked along with the session's own managers.
		/// </summary>
		public void SetTimer(ITimeUpdater timeUpdater)
		{
			if (timeUpdater == null)
			{
				return;
			}
			this._timeUpdater = timeUpdater;
			this._timedObjectsCollection = new SessionTimedObjectCollection();
			this._timeUpdater.AddCollection(this._timedObjectsCollection);
			this._timedObjectsCollection.AddBehaviour(this.Features);
			this._timedObjectsCollection.AddBehaviour(this.Offers);
			this._timedObjectsCollection.AddBehaviour(this._shopManager);
			this._timedObjectsCollection.AddBehaviour(this.TourneyManager);
			this._timedObjectsCollection.AddBehaviour(this.CrusadeManager);
			this._timedObjectsCollection.AddBehaviour(this._notificationMessages);
			this._timedObjectsCollection.AddBehaviour(this.Wishes);
			this._timedObjectsCollection.AddBehaviour(this.Festival);
			this._timedObjectsCollection.AddBehaviour(this.SuperEvents);
			this._timedObjectsCollection.AddBehaviour(this.Presents);
			this._timedObjectsCollection.AddBehaviour(this.PremiumState);
			this._timedObjectsCollection.AddBehaviour(Main.Instance.TravelMap.Portal);
		}

		/// <summary>
		/// The timed collection is reset and unregistered only if SetTimer set a timer. The
		/// festival zones of Main's travel map are disposed here as well, even though this session
		/// did not create them.
		/// </summary>
		public void Dispose()
		{
			if (this._timeUpdater != null)
			{
				this._timedObjectsCollection.Reset();
				Main.Instance.TimeUpdater.RemoveCollection(this._timedObjectsCollection);
			}
			this.Achievements.Clear();
			this._clanChatAdapter.Dispose();
			this._newClanWarChatMessages.Dispose();
			this._newTourneyChatMessages.Dispose();
			this.Tutorial.Dispose();
			this.Notifications.Dispose();
			this.Offers.Clear();
			this.ClanManager.Dispose();
			this.Features.Clear();
			this.FriendsManager.Dispose();
			this.TourneyManager.Dispose();
			this.BackToLocationExecutor.Dispose();
			this.ClanWarMaps.Dispose();
			this.NewsAggregator.Dispose();
			this.Chat.Dispose();
			this.CrusadeManager.Dispose();
			this.Wishes.Dispose();
			this.Captcha.Dispose();
			this.ABTesting.Dispose();
			this.Lotteries.Dispose();
			this.LossRecovery.Dispose();
			this.CommanderPaths.Dispose();
			this.SuperEvents.Dispose();
			this.Presents.Dispose();
			this.Vote.Dispose();
			this._collections.Dispose();
			this._rateMe.Destroy();
			Main.Instance.TravelMap.FestivalZones.Dispose();
		}
	}
}

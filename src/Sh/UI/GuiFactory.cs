/*
 * Builds GUI objects by type from two sources: serialized scene references and a table of
 * Resources paths. It also offers static helpers that open common dialogs. On Awake, reflection
 * walks the instance fields of this component. A field whose declared type derives from GuiBase
 * goes into _uiMap, and any other MonoBehaviour field goes into _anchoredUiObjectsMap; both are
 * keyed by the runtime type of the assigned object. CreateGui clones either a registered template
 * or a prefab loaded from the path in _fatUiMap, and CreateAnchoredUiObject wraps a registered
 * template. The static Show helpers reach dialogs through Main.Instance.GuiManager, pick a dialog
 * class from a room type, craft state or platform, and initialise the dialog after it is shown.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Sh.Battle.View;

using Sh.Defence;
using Sh.Rooms;
using Sh.ServerInteraction;

using Sh.UI.Animals;
using Sh.UI.Helpers;
using Sh.UI.Windows;
using Sh.Utils;
using static Sh.Settings.CraftRules.Types;
using Sh.Utils.Log;
using Sh.UnityUI;
using Sh.UnityUI.Animals.PurchaseDialog;
using Sh.UnityUI.AutoClicker;
using Sh.UnityUI.BattleStatistic;
using Sh.UnityUI.Craft;
using Sh.UnityUI.Defence;
using Sh.UnityUI.Dialogs;
using Sh.UnityUI.Dialogs.Achievements;
using Sh.UnityUI.Dialogs.Barracks;
using Sh.UnityUI.Dialogs.BuyTourney;
using Sh.UnityUI.Dialogs.Chests;
using Sh.UnityUI.Dialogs.Clans;
using Sh.UnityUI.Dialogs.ClanWars;
using Sh.UnityUI.Dialogs.ClanWars.ClanRewards;
using Sh.UnityUI.Dialogs.ClanWars.ClanWarHistory;
using Sh.UnityUI.Dialogs.ClanWars.ClanWarResult;
using Sh.UnityUI.Dialogs.ClanWars.Components;
using Sh.UnityUI.Dialogs.ClanWars.ResourcePanel;
using Sh.UnityUI.Dialogs.Collections;
using Sh.UnityUI.Dialogs.Components;
using Sh.UnityUI.Dialogs.Crusade.CreateSquad;
using Sh.UnityUI.Dialogs.Crusade.Terminal;
using Sh.UnityUI.Dialogs.FlexibleDialog;
using Sh.UnityUI.Dialogs.Gemstones;
using Sh.UnityUI.Dialogs.Gemstones.ItemInfo;
using Sh.UnityUI.Dialogs.Gemstones.ModificationGemstone;
using Sh.UnityUI.Dialogs.Gemstones.Tooltip;
using Sh.UnityUI.Dialogs.Gemstones.UpgradeEquipment;
using Sh.UnityUI.Dialogs.Gemstones.UpgradeGemstones;
using Sh.UnityUI.Dialogs.Inventory;
using Sh.UnityUI.Dialogs.Invasions;
using Sh.UnityUI.Dialogs.Offer;
using Sh.UnityUI.Dialogs.Premium;
using Sh.UnityUI.Dialogs.Refunds;
using Sh.UnityUI.Dialogs.SeasonEvent;
using Sh.UnityUI.Dialogs.ShareToChat;
using Sh.UnityUI.Dialogs.SpellFactories;
using Sh.UnityUI.Dialogs.Tourney;
using Sh.UnityUI.Dialogs.Tourney.ActiveOrFinishedScreen;
using Sh.UnityUI.Dialogs.Trophy;
using Sh.UnityUI.Dialogs.UnitInfo;
using Sh.UnityUI.LocationObjectsElements;
using Sh.UnityUI.LocationObjectsElements.BasicElements;
using Sh.UnityUI.GuiSystem;
using Sh.UnityUI.Maintenance;
using Sh.UnityUI.Offer;
using Sh.UnityUI.Portal;
using Sh.UnityUI.ProgressBars;
using Sh.UnityUI.Screens;
using Sh.UnityUI.Screens.Components;
using Sh.UnityUI.Tooltips;
using Sh.UnityUI.Tutorial;
using UnityEngine;
using Sh.UI.Windows;
using Sh.UnityUI.Dialogs.Collections;
using Scripts.UnityUI.Dialogs;
using Scripts.UnityUI.Dialogs.AdminMessages;
using Scripts.UnityUI.Dialogs.Clans;
using Assets.Scripts.UnityUI.Dialogs;
using Scripts.UnityUI.LocationObjectsElements;
using Scripts.UnityUI.Dialogs.RateMe;
using Sh.ClientCore.Scripts.UnityUI.Dialogs.Premium;
using Sh.ClientCore.Scripts.UnityUI.Dialogs.PveActionProgress;
using Assets.Scripts.UnityUI.Dialogs.Collections;
using Sh.ClientCore.Scripts.UnityUI.Dialogs;
using Sh.ClientCore.Scripts.UnityUI.Dialogs.Components;
using Sh.Lottery;
using Welrevel.UnityUI;
using Welrevel.UnityUI.Dialogs.Premium;
using Logger = Sh.Utils.Log.Logger;

namespace Sh.UI
{
    /// <summary>
    /// Placed on a scene object so its serialized fields can be filled in the inspector. Awake must
    /// run before CreateGui or CreateAnchoredUiObject can find anything registered from these
    /// fields, because both maps start empty.
    /// </summary>
    public class GuiFactory : MonoBehaviour
    {
        #region Screens

        /// <summary>
        /// Every serialized field below is read by Awake through reflection, not by name. Adding a
        /// new dialog or overlay only needs a field of the right type with a value assigned;
        /// nothing in the methods refers to the field itself.
        /// </summary>
        [Header("Screens")]

        [SerializeField] private MainScreen                     _mainScreen;
        /// <summary>
        /// LoadingScreen also has a Resources path in _fatUiMap. CreateGui prefers _uiMap, so this
        /// scene reference is cloned when it is assigned. If it is left empty, Awake logs a warning
        /// and skips it, and CreateGui falls back to loading the prefab from the path.
        /// </summary>
        [SerializeField] private LoadingScreen                  _loadingScreen;
        [SerializeField] private LocationEditorScreen           _locationEditorScreen;
        [SerializeField] private ScoutScreen                    _scoutScreen;
        [SerializeField] private VisitScreen                    _visitScreen;
        [SerializeField] private ClanWarMapScreen               _clanWarMapScreen;

        #endregion

        #region Room dialogs

        /// <summary>
        /// The info and upgrade dialogs here are the classes ShowRoomInfoDialog and
        /// ShowRoomUpgradeDialog choose between by room type. A class that is not registered here
        /// or in _fatUiMap makes CreateGui throw.
        /// </summary>
        [Header("Room dialogs")]

        [SerializeField] private StorageInfoDialog              _storageInfoDialog;
        [SerializeField] private StorageUpgradeDialog           _storageUpgradeDialog;
        [SerializeField] private LivingRoomInfoDialog           _livingRoomInfoDialog;
        [SerializeField] private LivingRoomUpgradeDialog        _livingRoomUpgradeDialog;
        [SerializeField] private ProductionRoomInfoDialog       _productionRoomInfoDialog;
        [SerializeField] private ProductionRoomUpgradeDialog    _productionRoomUpgradeDialog;
        [SerializeField] private TrainingRoomInfoDialog         _trainingRoomInfoDialog;
        [SerializeField] private TrainingRoomUpgradeDialog      _trainingRoomUpgradeDialog;
        [SerializeField] private BarracksInfoDialog             _barracksInfoDialog;
        [SerializeField] private BarracksUpgradeDialog          _barracksUpgradeDialog;
        [SerializeField] private ThroneRoomInfoDialog           _throneRoomInfoDialog;
        [SerializeField] private ThroneRoomUpgradeDialog        _throneRoomUpgradeDialog;
        [SerializeField] private ArsenalInfoDialog              _arsenalInfoDialog;
        [SerializeField] private ArsenalUpgradeDialog           _arsenalUpgradeDialog;
        [SerializeField] private WorkshopRoomInfoDialog         _workshopRoomInfoDialog;
        [SerializeField] private WorkshopRoomUpgradeDialog      _workshopRoomUpgradeDialog;
        [SerializeField] private SpellUpgradeRoomInfoDialog     _spellUpgradeRoomInfoDialog;
        [SerializeField] private SpellUpgradeRoomUpgradeDialog  _spellUpgradeRoomUpgradeDialog;
        [SerializeField] private HospitalRoomInfoDialog         _hospitalRoomInfoDialog;
        [SerializeField] private HospitalRoomUpgradeDialog      _hospitalRoomUpgradeDialog;
        [SerializeField] private GlobalHospitalDialog           _globalHospitalDialog;
        [SerializeField] private ClanHallInfoDialog             _clanHallInfoDialog;
        [SerializeField] private ClanHallUpgradeDialog          _clanHallUpgradeDialog;
        [SerializeField] private GemstonesRoomInfoDialog        _gemstonesRoomInfoDialog;
        [SerializeField] private UnitPotentialDialog            _unitPotentialDialog;
        #endregion

        #region Accounts

        [Header("Accounts")]

        [SerializeField] private AccountsDialogConfirmLink          _accountsDialogConfirmLink;
        [SerializeField] private AccountsDialogSelect               _accountsDialogSelect;
        [SerializeField] private AccountsDialogConfirm              _accountsDialogConfirm;
        [SerializeField] private AccountsDialogConfirmWithWarning   _accountsDialogConfirmWithWarning;
        [SerializeField] private AccountsDialogLinkage              _accountsDialogLinkage;

        #endregion

        #region Settings

        [Header("Settings")]

        [SerializeField] private SelectLanguageDialog   _selectLanguageDialog;
        [SerializeField] private SettingsDialog                  _settingsDialog;
        [SerializeField] private SettingsDialogTutorial _settingsDialogTutorial;
        [SerializeField] private SelectApplicationIconDialog _selectApplicationIconDialog;
        [SerializeField] private NotificationsSettingsDialog _notificationsSettingsDialog;
        [SerializeField] private RequestNotificationsDialog _requestNotificationsDialog;
        [SerializeField] private GooglePlayLogoutDialog _googlePlayLogoutDialog;

        #endregion

        #region Crusade

        [Header("Crusade")]

        [SerializeField] private CrusadeDialog _crusadeDialog;
        /// <summary>
        /// The namespace is written out in full here, so the class this field refers to is the one
        /// in Sh.UnityUI and not a same-named type from the other imported namespaces.
        /// </summary>
        [SerializeField] private Sh.UnityUI.CrusadeManagementDialog _crusadeManagementDialog;
        [SerializeField] private CreateCrusadeSquadDialog _createCrusadeSquadDialog;
        [SerializeField] private CrusadeShopDialog _crusadeShopDialog;
        [SerializeField] private CrusadeMercenaryInfoDialog _crusadeMercenaryInfoDialog;
        [SerializeField] private CrusadeChestContentInfoDialog _crusadeChestContentInfoDialog;
        [SerializeField] private CrusadeWinDialog _crusadeWinDialog;
        [SerializeField] private DragMultipleSpellsDialog _dragSpellsDialog;

        #endregion

        #region Other dialogs

        [Header("Other dialogs")]
        
        [SerializeField] private SimpleDialog              _simpleDialog;
        [SerializeField] private ItemsInfoDialog           _itemsInfoDialog;
        [SerializeField] private OpenChestDialog           _openChestDialog;
        [SerializeField] private UnitInfoDialog            _unitInfoDialog;
        [SerializeField] private ChildInfoDialog           _childInfoDialog;
        [SerializeField] private ShopDialog                _shopDialog;
        [SerializeField] private StorageDialog             _storageDialog;
        [SerializeField] private TravelInfoDialog          _travelInfoDialog;
        [SerializeField] private QuestDialog               _questDialog;
        [SerializeField] private BuyForResourceDialog      _buyResourcesDialog;
        [SerializeField] private ChildBornDialog           _childBornDialog;
        [SerializeField] private LevelUpDialog             _levelUpDialog;
        [SerializeField] private AchievementDialog         _achievementDialog;
        [SerializeField] private EnterCharacterNameDialog  _enterCharacterNameDialog;
        [SerializeField] private RatingAndFriendsDialog    _ratingAndFriendsDialog;
        [SerializeField] private FriendsGiftsDialog        _friendsGiftsDialog;
        [SerializeField] private AttackLogDialog           _attackLogDialog;
        [SerializeField] private ShareToChatDialog         _shareToChatDialog;
        [SerializeField] private ArsenalDialog             _arsenalDialog;
        [SerializeField] private PveActivityProgressDialog _pveActivityProgressDialog;
        [SerializeField] private InvasionRewardDialog      _invasionRewardDialog;
        /// <summary>
        /// CraftDialog and SelectCraftGroupDialog are the two outcomes of ShowCraftDialog,
        /// depending on whether the workshop already has an active craft element.
        /// </summary>
        [SerializeField] private CraftDialog               _craftDialog;
        [SerializeField] private SelectCraftGroupDialog    _selectCraftGroupDialog;
        [SerializeField] private CraftPieceInfoDialog      _craftPieceInfoDialog;
        [SerializeField] private TourneyTicketInfoDialog   _tourneyTicketInfoDialog;
        [SerializeField] private SelectAdditionalCraftPieceDialog _selectAdditionalCraftPieceDialog;
        [SerializeField] private DisenchantItemDialog      _disenchantItemDialog;
        [SerializeField] private SpellFactoryDialog        _spellFactoryDialog;
        [SerializeField] private SpellFactoryRoomInfoDialog     _spellFactoryRoomInfoDialog;
        [SerializeField] private SpellFactoryRoomUpgradeDialog  _spellFactoryRoomUpgradeDialog;
        [SerializeField] private SpellUpgradeFactoryDialog      _spellUpgradeFactoryDialog;
        [SerializeField] private OfferMoveAccountDialog    _offerMoveAccountDialog;
        [SerializeField] private AddSpellsToSlotDialog     _addSpellsToSlotDialog;
        [SerializeField] private CancelRoomConstructionDialog   _cancelRoomConstructionDialog;
        [SerializeField] private PveMobDescription              _pveMobDescription;
        [SerializeField] private NewDefencesDialog              _newDefencesDialog;
        [SerializeField] private PvpFailDialog                  _pvpFailDialog;
        [SerializeField] private BuyWorkerDialog                _buyWorkerDialog;
        [SerializeField] private MaintenanceDialog              _maintenanceDialog;
        [SerializeField] private ChestContentInfoDialog         _chestContentInfoDialog;
        [SerializeField] private RelativeResourceContentInfoDialog _relativeResourceContentInfoDialog;
        [SerializeField] private PremiumShopDialog              _premiumShopDialog;
        [SerializeField] private PremiumRewardDialog            _premiumRewardDialog;
        [SerializeField] private RateMeDialog                   _rateMeDialog;
        [SerializeField] private ServerPlannedStopDialog        _serverPlannedStopDialog;
        [SerializeField] private UpdateGameDialog               _updateGameDialog;
        [SerializeField] private NewsDialog                     _newsDialog;
        [SerializeField] private ClanDialog                     _clanDialog;
        [SerializeField] private SelectClanRegionDialog         _clanRegionsDialog;
        [SerializeField] private PortalDialog                   _portalDialog;
        [SerializeField] private PortalLevelWinsDialog          _portalLevelWinsDialog;
        [SerializeField] private RandomEquipmentInfoDialog      _randomEquipmentDialog;
        [SerializeField] private RandomResourcesInfoDialog      _randomResourcesDialog;
        [SerializeField] private RandomUnitInfoDialog           _randomUnitDialog;
        [SerializeField] private NewUnitInfoDialog              _newUnitDialog;
        [SerializeField] private SoulModifierInfoDialog         _soulModifierInfoDialog;
        [SerializeField] private PortalNotEnoughResourcesDialog _portalNotEnoughResourcesDialog;
        [SerializeField] private RequestResourcesDonateDialog   _donateResourceDialog;
        [SerializeField] private AttackWarningDialog            _attackWarningDialog;
        [SerializeField] private OfferDialog                    _offerDialog;
        [SerializeField] private AnimalPurchaseInfoDialog       _animalPurchaseInfoDialog;
        [SerializeField] private AnimalInfoDialog               _animalInfoDialog;
        [SerializeField] private AutoClickerPurchaseInfoDialog  _autoClickerPurchaseInfoDialog;
        [SerializeField] private AutoClickerPortalPurchaseInfoDialog _portalAutoClickerPurchseInfoDialog;
        [SerializeField] private ProfileDialog                  _profileDialog;
        [SerializeField] private TrophyInfoDialog               _trophyInfoDialog;
        [SerializeField] private TrophiesDialog                 _trophiesDialog;
        [SerializeField] private OpenTrophyDialog               _openTrophyDialog;
        [SerializeField] private TourneyDialog                  _tourneyDialog;
        [SerializeField] private TourneyActiveOrFinishedDialog  _tourneyActiveOrFinishedDialog;
        [SerializeField] private TourneyNotEnoughResourcesDialog _tourneyNotEnoughResourcesDialog;
        [SerializeField] private CreateTourneySquadDialog       _createTourneySquadDialog;
        [SerializeField] private BuyTourneyTicketsDialog        _buyTourneyTicketsDialog;
        [SerializeField] private TourneyBattleInfoDialog        _tourneyBattleInfoDialog;
        [SerializeField] private GoogleCouponDialog             _googleCouponDialog;
        [SerializeField] private SeasonEventDialog               _seasonEventDialog;
        [SerializeField] private FlexibleContentDialog             _flexibleContentDialog;
        [SerializeField] private BattleStatisticDialog          _battleStatisticDialog;
        [SerializeField] private CreateClanWarSquadDialog      _createClanWarSquadDialog;
        [SerializeField] private ClanWarPointDialog            _clanWarPointDialog;
        [SerializeField] private ClanWarDialog                  _clanWarDialog;
        [SerializeField] private ClanRewardsDialog              _clanRewardsDialog;
        [SerializeField] private DistributeClanRewardDialog     _distributeClanRewardDialog;
        [SerializeField] private ClanWarResultDialog            _clanWarResultDialog;
        [SerializeField] private ClanWarsHistoryDialog          _clanWarsHistoryDialog;
        [SerializeField] private DistributeClanRewardsConfirmDialog _distributeClanRewardsConfirmDialog;
        [SerializeField] private ClanWarEditPointDialog         _clanWarEditPointDialog;
        [SerializeField] private GemstoneRoomDialog             _gemstoneRoomDialog;
        [SerializeField] private ReplaceGemDustDialog           _replaceGemDustDialog;
        [SerializeField] private GemItemInfoDialog              _gemItemInfoDialog;
        [SerializeField] private ModificationGemstoneResultDialog _modificationGemstoneResultDialog;
        [SerializeField] private ExtractGemstoneDialog          _extractGemstoneDialog;
        [SerializeField] private MoveCraftPiecesDialog          _moveCraftPiecesDialog;
        [SerializeField] private ClanChatSettingsDialog         _clanChatSettingsDialog;
        [SerializeField] private EquipmentViewInfoDialog        _equipmentViewInfoDialog;
        [SerializeField] private ConfirmEquipmentViewDialog     _confirmEquipmentViewDialog;
        [SerializeField] private RefundWarningDialog            _refundWarningDialog;
        [SerializeField] private GemstoneChestsPurchaseDialog   _gemstoneChestsPurchaseDialog;
        [SerializeField] private GenericGemstoneInfoDialog      _genericGemstoneInfoDialog;
        [SerializeField] private IncompleteSquadDialog          _incompleteSquadDialog;
        [SerializeField] private GemScrollPurchaseDialog        _gemScrollPurchaseDialog;
        [SerializeField] private AdsChestContentInfoDialog        _adsChestContentInfoDialog;
        [SerializeField] private CaptchaDialog                  _captchaDialog;
        [SerializeField] private CustomizeCastleDialog          _customizeCastleDialog;
        [SerializeField] private MerchantPurchaseDialog         _merchantPurchaseDialog;
        [SerializeField] private OneShotOfferConfirmDialog      _oneShotOfferConfirmDialog;
        [SerializeField] private LotteryDialog _lotteryDialog;
        [SerializeField] private AutoClickerInfoDialog          _autoClickerInfoDialog;
        [SerializeField] private CustomizeCastleInfoDialog _customizeCastleInfoDialog;
        [SerializeField] private PremiumInfoDialog          _premiumInfoDialog;
        [SerializeField] private WatchLotteryAdDialog               _watchLotteryAdDialog;
        [SerializeField] private HasNotFestivalResourceDialog       _hasNotFestivalResourceDialog;
        [SerializeField] private LossRecoveryNotificationDialog _lossRecoveryNotificationDialog;
        [SerializeField] private RewardListEquipmentViewsPurchaseDialog _rewardListEquipmentViewPurchaseDialog;
        [SerializeField] private PresentsPurchaseDialog         _presentPurchaseDialog;
        [SerializeField] private PresentDescriptionDialog       _presentDescriptionDialog;
        [SerializeField] private RuneInfoDialog _runeInfoDialog;
        [SerializeField] private ConfirmRuneInsertionDialog _confirmRuneInsertionDialog;
        [SerializeField] private CollectionsDialog _collectionsDialog;
        [SerializeField] private ForceResetFestivalZoneDialog       _forceResetFestivalZoneDialog;
        [SerializeField] private RandomEquipmentRewardInfoDialog _equipmentRewardInfoDialog;
        [SerializeField] private CollectionCardInfoDialog _collectionCardInfoDialog;
        [SerializeField] private CollectorPassDialog _collectorPassDialog;
        #endregion

        #region Festivals

        /// <summary>
        /// These fields are declared over two lines with the attribute on its own line. Reflection
        /// in Awake treats them exactly like the single-line fields above.
        /// </summary>
        [Header("Festivals")]
        [SerializeField]
        private CommanderPathDialog _commanderPathDialog;
        [SerializeField]
        private UniqueItemDialog _uniqueItemDialog;
        [SerializeField]
        private CurrencyShopDialog _commandPathCurrencyShopDialog;
        [SerializeField]
        private CrusadeNotEnoughResourcesDialog _crusadeNotEnoughResourcesDialog;
        #endregion

        #region Dictionaries

        /// <summary>
        /// Maps a GUI type to a Resources path, used only when _uiMap has no entry for the
        /// requested type. The prefab is loaded from Resources each time CreateGui needs it, rather
        /// than being held by a serialized field. Reflection in Awake skips this field because a
        /// Dictionary is neither a GuiBase nor a MonoBehaviour.
        /// </summary>
        private readonly Dictionary<Type, string> _fatUiMap = new Dictionary<Type, string>
        {
            { typeof(BattleScreen), "Prefabs/Gui/Screens/BattleScreen" },
            { typeof(BattleEndScreen), "Prefabs/Gui/Screens/BattleEndScreen" },
            { typeof(LoadingScreen), "Prefabs/Gui/Screens/LoadingScreen" },
            { typeof(BattleMapScreen), "Prefabs/Gui/Screens/BattleMapScreen" },

            { typeof(TutorialViewController), "Prefabs/Gui/Tutorial/TutorialViewController" },

            { typeof(DebugSettingsDialog), "Prefabs/Gui/Dialogs/DebugSettingsDialog" },
            { typeof(SelectServerDialog), "Prefabs/Gui/Dialogs/SelectServerDialog" },
            { typeof(CustomFightDialog), "Prefabs/Gui/CustomFightDialog" },
            { typeof(SettingsDialogStandalone), "Prefabs/Gui/Dialogs/Settings/SettingsDialogStandalone" }
        };

        /// <summary>
        /// Filled only by Awake, keyed by the runtime type of each assigned GuiBase field. Lookups
        /// must therefore use the concrete class of the assigned object, not the declared field
        /// type.
        /// </summary>
        private readonly Dictionary<Type, GuiBase> _uiMap = new Dictionary<Type, GuiBase>();

        #endregion

        #region UI Objects

        /// <summary>
        /// Tooltips are registered by Awake like every other field. Whether each one lands in
        /// _uiMap or _anchoredUiObjectsMap depends on whether its type derives from GuiBase.
        /// </summary>
        [Header("Tooltips")]

        [SerializeField] private Tooltip                _tooltip;
        [SerializeField] private SimpleTooltip          _simpleTooltip;
        [SerializeField] private ProfileTourneyPlacesTooltip _profileTourneyPlacesTooltip;
        [SerializeField] private UnitInfoTooltip        _unitInfoTooltip;
        [SerializeField] private SpellFactoryContextTooltip _spellFactoryContextTooltip;
        [SerializeField] private SpellFactoryInfoTooltip _spellFactoryInfoTooltip;
        [SerializeField] private HappinessInfoTooltip   _happinessInfoTooltip;
        [SerializeField] private CraftInfoTooltip       _craftInfoTooltip;
        [SerializeField] private CraftSuccessChanceTooltip _craftSuccessChanceTooltip;
        [SerializeField] private CraftRequiredResourcesTooltip _craftRequiredResourcesTooltip;
        [SerializeField] private DisenchantResultResourcesTooltip _disenchantResultResourcesTooltip;
        [SerializeField] private PvpTravelPointTooltip  _pvpTravelPointTooltip;
        [SerializeField] private CharacterTooltip       _characterTooltip;
        [SerializeField] private BattleParametersTooltip _battleParametersTooltip;
        [SerializeField] private DefenceTypeUpgradeTooltip  _defenceTypeUpgradeTooltip;
        [SerializeField] private UnitAspectsTooltip     _aspectsTooltip;
        [SerializeField] private TimeReductionUnitTooltip _reductionTooltip;
        [SerializeField] private ClanResoursecDonateTooltip _donateResourceTooltip;
        [SerializeField] private PortalInfoTooltip      _portalInfoTooltip;
        [SerializeField] private DarkSoulsTooltip       _darkSoulsTooltip;
        [SerializeField] private SpeedUpButtonTooltip   _speedUpButtonTooltip;
        [SerializeField] private PremiumInfoTooltip     _premiumInfoTooltip;
        [SerializeField] private AdditionalGiftsFromPremiumTooltip _additionalGiftsTooltip;
        [SerializeField] private CaptchaTooltip         _captchaTooltip;
        [SerializeField] private WorkerRewardSlotTooltip _workerRewardSlotTooltip;
        [SerializeField] private FriendsGiftsTooltip    _friendsGiftsTooltip;
        [SerializeField] private AchievementCrownTooltip _achievementCrownTooltip;
        [SerializeField] private SimpleTooltipWithHeader    _simpleTooltipWithHeader;
        [SerializeField] private FakeSocialLikesTooltip _fakeSocialLikesTooltip;

        [SerializeField] private WorkersStateTooltip    _workersStateTooltip;
        [SerializeField] private SoulModifierOfferTooltip _soulModifierOfferTooltip;
        [SerializeField] private TrophyInfoTooltip      _trophyInfoTooltip;
        [SerializeField] private TrophyPlacementTooltip _trophyPlacementTooltip;
        [SerializeField] private LivingRoomSlotTooltip _livingRoomSlotTooltip;
        [SerializeField] private SimpleTooltipWithHeaderLeftAligned _simpleTooltipWithHeaderLeftAligned;
        [SerializeField] private ResourceTooltip        _resourceTooltip;
        [SerializeField] private OfferInfoTooltip       _offerInfoTooltip;
        [SerializeField] private InvasionTooltip        _invasionTooltip;

        [SerializeField] private UnitParametersTooltip  _unitParametersTooltip;
        [SerializeField] private BattleStatisticTooltip _battleStatisticTooltip;
        [SerializeField] private MessageOfTheDayTooltip _messageOfTheDayTooltip;
        [SerializeField] private ClanWarResultTooltip   _clanWarResultTooltip;
        [SerializeField] private ClanResourcePanelTooltip _clanResourcePanelTooltip;
        [SerializeField] private ClanWarSquadEditTooltip _clanWarSquadEditTooltip;
        [SerializeField] private SimpleTooltipWithHeaderVerticalLeftAligned _simpleTooltipWithHeaderVerticalLeftAligned;
        [SerializeField] private ClanWarSquadPlacedTooltip _clanWarSquadPlacedTooltip;
        [SerializeField] private GemstoneRoomTooltip    _gemstoneRoomTooltip;
        [SerializeField] private EquipmentViewTooltip   _equipmentViewTooltip;
        [SerializeField] private ProlongPremiumTooltip  _prolongPremiumTooltip;
        [SerializeField] private CrusadeManagementSlotTooltip _crusadeSlotTooltip;
        [SerializeField] private LotteryResourceTooltip _lotteryResourceTooltip;
        [SerializeField] private ClanGiftTooltip        _clanGiftTooltip;
        [SerializeField] private RuneTooltip            _runeTooltip;
        #endregion

        /// <summary>
        /// Fields whose type is a MonoBehaviour but not a GuiBase are stored in
        /// _anchoredUiObjectsMap. They are reached through CreateAnchoredUiObject&lt;T&gt;, which
        /// needs T to be the exact runtime class of the assigned object.
        /// </summary>
        [Header("Anchored UI Objects")]

        [SerializeField] private UnitTrainTime          _unitTrainTime;
        [SerializeField] private TrainingCompleteIcon   _trainingCompleteIcon;
        [SerializeField] private UnitActionIcon         _unitActionIcon;
        [SerializeField] private UnitsBreedingTime      _unitsBreedingTime;
        [SerializeField] private UnitBubble             _unitBubble;
        [SerializeField] private UnitBattlePopupItem    _unitBattlePopupItem;
        /// <summary>
        /// The field is declared as BaseProgressBar, but Awake keys it by the runtime type of the
        /// assigned component. If a subclass instance is assigned,
        /// CreateAnchoredUiObject&lt;BaseProgressBar&gt; will not find it; the subclass type has to
        /// be requested.
        /// </summary>
        [SerializeField] private BaseProgressBar        _battleUnitHealthBar;
        [SerializeField] private UnitStatRoomModifier   _unitRoomModifier;
        [SerializeField] private BreedingCooldownIcon   _breedingCooldownIcon;
        [SerializeField] private DefenceObjectLocationUI        _defenceObjectLocationUi;

        /// <summary>
        /// These graphics holders are registered under their runtime types in the same way as the
        /// anchored objects above.
        /// </summary>
        [SerializeField] private RoomNotEnoughEnergyGraphicsHolder _roomNotEnoughEnergy;
        [SerializeField] private RoomPlaceHolderGraphicsHolder   _roomPlaceHolder;
        [SerializeField] private RoomCompleteCraftGraphicsHolder _completeCraft;
        [SerializeField] private ResourceProducerCollectGraphicsHolder _roomCollectResource;
        [SerializeField] private SelectedRoomGraphicsHolder      _roomSelection;
        [SerializeField] private ConstructionProgressBarGraphicsHolder _constructionProgressBar;
        [SerializeField] private SpellFactoryProgressBar        _spellFactoryProgressBar;
        [SerializeField] private TrainFighterHint               _trainFighterHint;
        [SerializeField] private FlyingText                     _flyingText;
        [SerializeField] private AutoClickerContractDisplay     _autoClickerContractDisplay;
        [SerializeField] private AutoClickerContractExpiredDisplay _autoClickerContractExpiredDisplay;
        [SerializeField] private VisitBarraksPowerUiObject      _visitBarraksPowerUiObject;
        [SerializeField] private UnitTimer                      _unitTimer;
        [SerializeField] private BattleTourneyScoreUI           _tourneyScoreUI;

        // holds reference to any instances of existing AnchoredUiObject (just a copy of pointers from Prefab\Gui\GuiFactory with exceptions)
        private readonly Dictionary<Type, MonoBehaviour> _anchoredUiObjectsMap = new Dictionary<Type, MonoBehaviour>();

        private static Action eot = null;

        /// <summary>
        /// Registers the serialized fields by reflection so that no method has to list them. The
        /// order matters: the maps are empty until this runs.
        /// </summary>
        void Awake()
        {
            Type guiType = typeof(GuiBase);
            Type monoType = typeof(MonoBehaviour);

            // Instance-only flags leave out static fields. Public and NonPublic together take in
            // the private [SerializeField] fields. The dictionaries are also returned, but they
            // match neither branch below and are ignored.
            FieldInfo[] fields = GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            foreach (FieldInfo fieldInfo in fields)
            {
                // The test uses the declared field type, while the dictionary key further down
                // uses the runtime type of the value. The GuiBase test comes first, so a type that
                // is both a GuiBase and a MonoBehaviour is stored only in _uiMap.
                if (guiType.IsAssignableFrom(fieldInfo.FieldType))
                {
                    GuiBase component = (GuiBase)fieldInfo.GetValue(this);
                    // An unassigned inspector slot is not fatal: it is logged by field name and
                    // skipped. Asking for that type later throws in CreateGui, or fails the lookup
                    // in CreateAnchoredUiObject, unless _fatUiMap has a path for it.
                    if (component == null)
                    {
                        Logger.WarningFormat("{0} field value is null!", fieldInfo.Name);
                        continue;
                    }
                    // Dictionary.Add throws if two fields hold objects of the same runtime class.
                    // That exception stops Awake, and every field after it stays unregistered.
                    _uiMap.Add(component.GetType(), component);
                }
                else if (monoType.IsAssignableFrom(fieldInfo.FieldType))
                {
                    // Reached only for fields that are MonoBehaviours but not GuiBase. These
                    // become templates for CreateAnchoredUiObject.
                    MonoBehaviour component = (MonoBehaviour)fieldInfo.GetValue(this);
                    if (component == null)
                    {
                        Logger.WarningFormat("{0} field value is null!", fieldInfo.Name);
                        continue;
                    }
                    // The same rule applies as for _uiMap: a second object of the same runtime
                    // class makes Add throw and ends registration.
                    _anchoredUiObjectsMap.Add(component.GetType(), component);
                }
            }
        }

        /// <summary>
        /// Typed convenience over CreateGui(Type). The as-cast yields null rather than throwing if
        /// the created component is not a T. That can happen when the prefab behind a _fatUiMap
        /// path carries a different GuiBase class.
        /// </summary>
        public T CreateGui<T>() where T : GuiBase
        {
            return CreateGui(typeof (T)) as T;
        }

        /// <summary>
        /// Returns a fresh clone on every call, never the registered template itself. The template
        /// is chosen from _uiMap first and from _fatUiMap second.
        /// </summary>
        public GuiBase CreateGui(Type type)
        {
            // The type must be known to at least one map. Otherwise the exception names the
            // missing type, so the field or path can be added.
            if (!_uiMap.ContainsKey(type) && !_fatUiMap.ContainsKey(type))
            {
                throw new Exception(string.Format("Cannot find {0}. You forgot to add your dialog to GuiFactory on main scene or to _fatUiMap!", type));
            }

            // If _uiMap has the type, its scene template is cloned. If not, the prefab at the
            // _fatUiMap path is loaded from Resources, its GuiBase component is taken, and that is
            // cloned. Example: for BattleScreen, which has no serialized field here, the object at
            // Prefabs/Gui/Screens/BattleScreen is loaded and its GuiBase component cloned.
            GuiBase ret = Instantiate(_uiMap.ContainsKey(type) ? _uiMap[type] : ((GameObject)Resources.Load(_fatUiMap[type])).GetComponent<GuiBase>());

            // Turns an empty result into an exception that names the requested type, so callers
            // never receive null from this method.
            if (ret == null)
            {
                throw new Exception(string.Format("Can not load GuiBase object {0}", type));
            }

            return ret;
        }

        /// <summary>
        /// Static and independent of the maps. It makes sure the given object carries an
        /// AnchoredUiObject component and returns it. Calling it twice on the same object returns
        /// the same component and adds no second one.
        /// </summary>
        public static AnchoredUiObject GetOrCreateAnchoredUiObject(GameObject go)
        {
            // A RectTransform is required first, so AnchoredUiObject is added only to UI objects.
            // A plain Transform object is rejected with an exception before any component is
            // added.
            if (go.GetComponent<RectTransform>() == null)
                throw new Exception("GameObject without RectTransform can't be AnchoredUiObject");

            // An existing component is reused, and AddComponent runs only when none is present.
            var anchoredUiObject = go.GetComponent<AnchoredUiObject>();
            return anchoredUiObject != null ? anchoredUiObject : go.AddComponent<AnchoredUiObject>();
        }

        /// <summary>
        /// Looks up the template registered for the exact runtime type T and wraps it in
        /// AnchoredUiObjectWithComponent. If T was never registered, or its field was null in
        /// Awake, the dictionary indexer throws KeyNotFoundException.
        /// </summary>
        public AnchoredUiObjectWithComponent<T> CreateAnchoredUiObject<T>() where T : MonoBehaviour
        {
            return new AnchoredUiObjectWithComponent<T>((T)_anchoredUiObjectsMap[typeof(T)]);
        }

        /// <summary>
        /// Opens a one-button SimpleDialog and returns it so callers can change it further, as
        /// ShowWrongClientVersion and ShowResourceLoadError do by forbidding the back action.
        /// </summary>
        public static SimpleDialog ShowMessage(string caption, string message, string okText, Action buttonDelegate, bool showResetGame = false)
        {
            SimpleDialog dialog = Main.Instance.GuiManager.ShowDialog<SimpleDialog>();
            dialog.InitOkDialog(caption, message, okText);
            // Assigning, not adding, means buttonDelegate replaces any OnOk handler the dialog
            // had. It is passed through as given, null included.
            dialog.OnOk = buttonDelegate;
            // The reset-game option is shown only on request, after the OK content is set.
            if (showResetGame)
            {
                dialog.ShowResetGame();
            }

            return dialog;
        }

        /// <summary>
        /// Opens a two-button SimpleDialog. A single bool handler is turned into separate confirm
        /// and cancel callbacks. cancelCallback is optional.
        /// </summary>
        public static SimpleDialog ShowQuestion(string caption, string text, string okText, string cancelText, Action okCallback, Action cancelCallback = null)
        {
            SimpleDialog yesNoDialog = Main.Instance.GuiManager.ShowDialog<SimpleDialog>();
            yesNoDialog.InitYesNoDialog(caption, text, okText, cancelText);
            // The dialog reports one bool: true runs okCallback and false runs cancelCallback. A
            // missing callback for the chosen side is skipped, so a cancel with no cancelCallback
            // does nothing beyond what the dialog does itself.
            yesNoDialog.OnYesNo = delegate(bool result)
            {
                if (result && okCallback != null)
                {
                    okCallback();
                }
                else if (!result && cancelCallback != null)
                {
                    cancelCallback();
                }
            };
            return yesNoDialog;
        }

        /// <summary>
        /// Chooses the upgrade dialog class from the room's type, shows it through the GUI manager,
        /// then hands it the room. A null room only logs an error, and nothing is shown.
        /// </summary>
        public static void ShowRoomUpgradeDialog(RoomBase room)
        {
            if (room == null)
            {
                Logger.Error("Cannot find room base");
                return;
            }

            BaseRoomDialog dialog;
            // Each case shows a different class, all held in the shared BaseRoomDialog variable,
            // so the single Init call after the switch works for every room type.
            switch (room.Room.Type)
            {
                case Settings.Room.Types.Type.STORAGE:
                    dialog = Main.Instance.GuiManager.ShowDialog<StorageUpgradeDialog>();
                    break;

                case Settings.Room.Types.Type.LIVING_ROOM:
                    dialog = Main.Instance.GuiManager.ShowDialog<LivingRoomUpgradeDialog>();
                    break;

                case Settings.Room.Types.Type.PRODUCTION:
                    dialog = Main.Instance.GuiManager.ShowDialog<ProductionRoomUpgradeDialog>();
                    break;

                case Settings.Room.Types.Type.TRAINING:
                    dialog = Main.Instance.GuiManager.ShowDialog<TrainingRoomUpgradeDialog>();
                    break;

                case Settings.Room.Types.Type.BARRACKS:
                    dialog = Main.Instance.GuiManager.ShowDialog<BarracksUpgradeDialog>();
                    break;

                case Settings.Room.Types.Type.THRONE:
                    dialog = Main.Instance.GuiManager.ShowDialog<ThroneRoomUpgradeDialog>();
                    break;

                case Settings.Room.Types.Type.ARSENAL:
                    dialog = Main.Instance.GuiManager.ShowDialog<ArsenalUpgradeDialog>();
                    break;

                case Settings.Room.Types.Type.WORKSHOP:
                    dialog = Main.Instance.GuiManager.ShowDialog<WorkshopRoomUpgradeDialog>();
                    break;

                case Settings.Room.Types.Type.SPELL_FACTORY:
                    dialog = Main.Instance.GuiManager.ShowDialog<SpellFactoryRoomUpgradeDialog>();
                    break;

                case Settings.Room.Types.Type.SPELL_UPGRADE_FACTORY:
                    dialog = Main.Instance.GuiManager.ShowDialog<SpellUpgradeRoomUpgradeDialog>();
                    break;

                case Settings.Room.Types.Type.HOSPITAL:
                    dialog = Main.Instance.GuiManager.ShowDialog<HospitalRoomUpgradeDialog>();
                    break;

                case Settings.Room.Types.Type.CLAN_HALL:
                    dialog = Main.Instance.GuiManager.ShowDialog<ClanHallUpgradeDialog>();
                    break;

                // Any type without its own case falls back to StorageUpgradeDialog. GEMSTONE_ROOM,
                // which ShowRoomInfoDialog handles with its own case, has no case here and so
                // opens the storage upgrade dialog.
                default:
                    dialog = Main.Instance.GuiManager.ShowDialog<StorageUpgradeDialog>();
                    break;
            }

            // Init runs after ShowDialog has returned the dialog, so the dialog is already shown
            // when it receives its room.
            dialog.Init(room);
        }

        /// <summary>
        /// Same pattern as ShowRoomUpgradeDialog, but it picks the info dialog for each room type.
        /// It also has a case for GEMSTONE_ROOM.
        /// </summary>
        public static void ShowRoomInfoDialog(RoomBase room)
        {
            if (room == null)
            {
                Logger.Error("Cannot find room base");
                return;
            }

            BaseRoomDialog dialog;
            switch (room.Room.Type)
            {
                case Settings.Room.Types.Type.STORAGE:
                    dialog = Main.Instance.GuiManager.ShowDialog<StorageInfoDialog>();
                    break;

                case Settings.Room.Types.Type.LIVING_ROOM:
                    dialog = Main.Instance.GuiManager.ShowDialog<LivingRoomInfoDialog>();
                    break;

                case Settings.Room.Types.Type.PRODUCTION:
                    dialog = Main.Instance.GuiManager.ShowDialog<ProductionRoomInfoDialog>();
                    break;

                case Settings.Room.Types.Type.TRAINING:
                    dialog = Main.Instance.GuiManager.ShowDialog<TrainingRoomInfoDialog>();
                    break;

                case Settings.Room.Types.Type.BARRACKS:
                    dialog = Main.Instance.GuiManager.ShowDialog<BarracksInfoDialog>();
                    break;

                case Settings.Room.Types.Type.THRONE:
                    dialog = Main.Instance.GuiManager.ShowDialog<ThroneRoomInfoDialog>();
                    break;

                case Settings.Room.Types.Type.ARSENAL:
                    dialog = Main.Instance.GuiManager.ShowDialog<ArsenalInfoDialog>();
                    break;

                case Settings.Room.Types.Type.WORKSHOP:
                    dialog = Main.Instance.GuiManager.ShowDialog<WorkshopRoomInfoDialog>();
                    break;

                case Settings.Room.Types.Type.SPELL_FACTORY:
                    dialog = Main.Instance.GuiManager.ShowDialog<SpellFactoryRoomInfoDialog>();
                    break;

                case Settings.Room.Types.Type.SPELL_UPGRADE_FACTORY:
                    dialog = Main.Instance.GuiManager.ShowDialog<SpellUpgradeRoomInfoDialog>();
                    break;

                case Settings.Room.Types.Type.HOSPITAL:
                    dialog = Main.Instance.GuiManager.ShowDialog<HospitalRoomInfoDialog>();
                    break;

                case Settings.Room.Types.Type.CLAN_HALL:
                    dialog = Main.Instance.GuiManager.ShowDialog<ClanHallInfoDialog>();
                    break;

                case Settings.Room.Types.Type.GEMSTONE_ROOM:
                    dialog = Main.Instance.GuiManager.ShowDialog<GemstonesRoomInfoDialog>();
                    break;

                // Unlisted room types open StorageInfoDialog.
                default:
                    dialog = Main.Instance.GuiManager.ShowDialog<StorageInfoDialog>();
                    break;
            }

            // The room is given to the dialog only after it has been shown, just as in
            // ShowRoomUpgradeDialog.
            dialog.Init(room);
        }

        /// <summary>
        /// Opens craft UI only for a workshop room. If the workshop already has an active craft
        /// element, or the caller supplies one, CraftDialog opens. Otherwise SelectCraftGroupDialog
        /// opens so a group can be chosen first.
        /// </summary>
        public static void ShowCraftDialog(RoomBase room, CraftElement craftElement = null)
        {
            // The null check comes before room.Room is read, so a null room reaches the error
            // branch instead of throwing.
            if (room != null && room.Room.Type == Settings.Room.Types.Type.WORKSHOP)
            {
                // A supplied craftElement is enough to open CraftDialog even when the workshop has
                // nothing active. Example: no active craft and craftElement given leads to
                // CraftDialog; no active craft and null leads to SelectCraftGroupDialog.
                if (room.GetWorkshop().HasActiveCraftElement() || craftElement != null)
                {
                    CraftDialog dialog = Main.Instance.GuiManager.ShowDialog<CraftDialog>();
                    dialog.Init(room);

                    // Refresh runs after Init(room), so the supplied element is applied to a
                    // dialog that already knows its workshop. The false argument is passed through
                    // as is.
                    if (craftElement != null)
                    {
                        dialog.Refresh(craftElement, false);
                    }
                }
                else
                {
                    SelectCraftGroupDialog dialog = Main.Instance.GuiManager.ShowDialog<SelectCraftGroupDialog>();
                    dialog.Init(room);
                }
            }
            else
            {
                // Any other room type, or a null room, logs the type it got, or UNKNOWN for null,
                // and opens nothing.
                Logger.ErrorFormat("Try show craft dialog for room {0}",
                    room != null ? room.Room.Type.ToString() : "UNKNOWN");
            }
        }

        /// <summary>
        /// Stops the game and shows a message whose only button opens the app store page for the
        /// application.
        /// </summary>
        public static void ShowWrongClientVersion()
        {
            // Game activity is paused and the loading progress hidden before the message appears,
            // so nothing keeps running behind a client that cannot go on.
            Main.Instance.PauseAllActivity();
            Main.Instance.SceneController.HideLoadingProgress();
            // The button label key is chosen by platform. IOS_PLATFORM gets the iOS store text,
            // and every other platform gets the Android text. The button calls
            // DeviceUtils.OpenStoreOnApplication.
            SimpleDialog dialog = ShowMessage(Localization.Get("LID.WrongClientVersionWindow.Caption"),
                                              Localization.Get("LID.WrongClientVersionWindow.Message"), Localization.Get(DeviceUtils.GetPlatform() == PlatformType.IOS_PLATFORM
                                                  ? "LID.WrongClientVersionWindow.ToStore.iOS"
                                                  : "LID.WrongClientVersionWindow.ToStore.Android"),
                                              DeviceUtils.OpenStoreOnApplication);
            // The back action is blocked, so the store button is the dialog's only way forward.
            dialog.IsHandleBackForbidden = true;
        }

        /// <summary>
        /// caption, message and buttonText are localization keys, looked up through
        /// Localization.Get before display, not shown as given. callback becomes the OK handler
        /// through ShowMessage.
        /// </summary>
        public static void ShowResourceLoadError(string caption, string message, string buttonText, Action callback)
        {
            // The order is: abort pending loading tasks, switch to the loading scene, then hide
            // its progress. This way the error appears over the loading scene with no loading work
            // still running.
            SceneController sceneController = Main.Instance.SceneController;
            sceneController.AbortLoadingTasks();
            sceneController.ShowLoadingScene();
            sceneController.HideLoadingProgress();

            SimpleDialog resourceErrorDialog = ShowMessage(Localization.Get(caption), Localization.Get(message), Localization.Get(buttonText), callback);
            // As in ShowWrongClientVersion, the back action is forbidden, so the error can only be
            // left through the OK button and its callback.
            resourceErrorDialog.IsHandleBackForbidden = true;
        }
    }
}

/*
 * Groups inspector-assigned icon storages, sprites, factories and UI prefabs in one component, and
 * exposes every serialized field through a getter-only property. The class holds no logic: each
 * property returns the reference stored in its field, or null if the inspector slot was left
 * empty. Callers can read these references through this class but cannot replace them.
 */
namespace Sh.UI {
    using Sh.Rewards;
    using Sh.UI;
    using UnityEngine;
    using Sh.UnityUI;
    using Sh.UnityUI.Dialogs.Chests;
    using Sh.UnityUI.Dialogs.Collections.ChestBottomContents;
    using Sh.UnityUI.Dialogs.Collections.NewCardsNotification;
    using Sh.UnityUI.Dialogs.CommanderPath;
    using Sh.UnityUI.Dialogs.Components.Scrolls;
    using Sh.UnityUI.Dialogs.Tourney.NotificationPanel;

    public class SpriteStoragesCollection : MonoBehaviour {
        /// <summary>
        /// Eight fields share the SpriteStorage type, so the compiler cannot tell them apart; a
        /// storage assigned to the wrong slot only shows at run time. Renaming a serialized field
        /// drops its inspector assignment unless the old name is kept with FormerlySerializedAs.
        /// </summary>
        [SerializeField] private UnitActionIcons _unitActionIcons;
        [SerializeField] private ResourceIcons _resourceIcons;
        [SerializeField] private SpriteStorage _smallRewardIcons;
        [SerializeField] private UnitStatIcon _unitStatIcons;
        [SerializeField] private SpriteStorage _battleClasses;
        [SerializeField] private SpriteStorage _wishIcons;
        [SerializeField] private RewardSlotCollection _rewardSlotCollection;
        [SerializeField] private ContextButtonsCollection _contextButtonsCollection;
        [SerializeField] private SpriteStorage _animalIcons;
        [SerializeField] private SpriteStorage _statIcons;
        [SerializeField] private SpriteStorage _roomProgressIcons;
        [SerializeField] private ChestRewardSlotFactory _chestRewardSlots;
        [SerializeField] private SpriteStorage _collectionHowToGetIcons;

        /// <summary>
        /// The header only labels the inspector; the fields from here on appear under it there, and
        /// it has no effect on code.
        /// </summary>
        [Header("Misc prefabs")]
        [SerializeField] private TourneyNotificationPanel _tourneyNotificationPanel;
        [SerializeField] private NotificationMessageView _notificationMessageView;
        [SerializeField] private InventoryItemContentFactory _inventoryItemContents;
        [SerializeField] private BuyShopGoodEntityButton _buyShopGoodEntityButton;
        /// <summary>
        /// Three plain sprites sit among the prefabs: the generic gemstone, cards pack and voting
        /// icon.
        /// </summary>
        [SerializeField] private Sprite _genericGemstoneSprite;
        [SerializeField] private ChatPanel _chatPanelPrefab;
        [SerializeField] private SpriteStorage _iconsInText;
        [SerializeField] private RectTransform _receivedByLotteryLabel;
        [SerializeField] private CommanderPathItemPurchaseContent _commanderPathItemPurchaseContentPrefab;
        [SerializeField] private CommanderPathShopGoodPurchaseContent _commanderPathShopGoodPurchaseContentPrefab;
        [SerializeField] private NewCardsNotificationPanel _newCardsNotificationPanelPanel;
        [SerializeField] private CollectionChestBottomContent _collectionChestBottomContent;
        [SerializeField] private CollectionFullRewardChestBottomContent _collectionFullRewardChestBottomContent;
        [SerializeField] private ChestBottomContentWithText _chestBottomContentWithText;
        [SerializeField] private CollectionChestMiddleContent _collectionChestMiddleContent;
        [SerializeField] private CollectionMainPrizeUniqueItemContent _collectionMainPrizeUniqueItemContentPrefab;
        [SerializeField] private Sprite _cardsPackSprite;
        [SerializeField] private Sprite _votingIconSprite;

        [SerializeField] private ScrollHelperItem _scrollHelperItemPrefab;

        /// <summary>
        /// Some properties add a Prefab suffix that the field lacks, and ChestRewards and BuyButton
        /// are named differently from their fields, so trace uses through the property name.
        /// </summary>
        public UnitActionIcons UnitActionIcons { get { return _unitActionIcons;  } }
        public ResourceIcons ResourceIcons { get { return _resourceIcons; } }
        public SpriteStorage SmallRewardIcons { get { return _smallRewardIcons; } }
        public UnitStatIcon UnitStatIcons { get { return _unitStatIcons; } }
        public SpriteStorage BattleClasses { get { return _battleClasses; } }
        public SpriteStorage WishIcons { get { return _wishIcons; } }
        public SpriteStorage RoomProgressIcons { get { return _roomProgressIcons; } }

        /// <summary>
        /// These properties follow an order different from the fields, so the field and the
        /// property for one object may be far apart.
        /// </summary>
        public RewardSlotCollection RewardSlotCollection { get { return _rewardSlotCollection; } }
        public ContextButtonsCollection ContextButtonsCollection { get { return _contextButtonsCollection; } }
        public TourneyNotificationPanel TourneyNotificationPanelPrefab { get { return _tourneyNotificationPanel; } }
        public NotificationMessageView NotificationMessageViewPrefab { get { return _notificationMessageView; } }
        public SpriteStorage AnimalIcons { get { return _animalIcons; } }
        public InventoryItemContentFactory InventoryItemContents { get { return _inventoryItemContents; } }
        public SpriteStorage StatIcons { get { return _statIcons; } }
        public BuyShopGoodEntityButton BuyButton { get { return _buyShopGoodEntityButton; } }

        public Sprite GenericGemstoneSprite { get { return _genericGemstoneSprite; } }
        public ChatPanel ChatPanelPrefab { get { return _chatPanelPrefab; } }
        public SpriteStorage IconsInText { get { return _iconsInText; } }
        public RectTransform ReceivedByLotteryLabelPrefab { get { return _receivedByLotteryLabel; } }

        public CommanderPathItemPurchaseContent CommanderPathItemPurchaseContentPrefab { get { return _commanderPathItemPurchaseContentPrefab; } }
        public CommanderPathShopGoodPurchaseContent CommanderPathShopGoodPurchaseContentPrefab { get { return _commanderPathShopGoodPurchaseContentPrefab; } }
        public NewCardsNotificationPanel NewCardsNotificationPanelPrefab { get { return _newCardsNotificationPanelPanel; } }

        public ChestRewardSlotFactory ChestRewards { get { return _chestRewardSlots; } }

        public CollectionChestBottomContent CollectionChestBottomContentPrefab { get { return _collectionChestBottomContent; } }
        public CollectionFullRewardChestBottomContent CollectionFullRewardChestBottomContentPrefab { get { return _collectionFullRewardChestBottomContent; } }
        public ChestBottomContentWithText ChestBottomContentWithTextPrefab { get { return _chestBottomContentWithText; } }
        public CollectionChestMiddleContent CollectionChestMiddleContentPrefab { get { return _collectionChestMiddleContent; } }

        public Sprite CardsPackSprite { get { return _cardsPackSprite; } }

        public SpriteStorage CollectionHowToGetIcons { get { return _collectionHowToGetIcons; } }

        public CollectionMainPrizeUniqueItemContent CollectionMainPrizeUniqueItemContentPrefab { get { return _collectionMainPrizeUniqueItemContentPrefab; } }

        public ScrollHelperItem ScrollHelperItemPrefab { get { return _scrollHelperItemPrefab; } }

        public Sprite VotingIconSprite { get { return _votingIconSprite; } }
    }
}

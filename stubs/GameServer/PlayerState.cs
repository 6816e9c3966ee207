// The game server stand-in: the in-memory state of its one player, changed by the requests it answers.
using System;
using System.Collections.Generic;
using System.Linq;
using Sh.ServerInteraction;
using ClanMemberRole = Welrevel.ServerInteraction.ClanMemberRole;

namespace ServerStandIn
{
    public class PlayerState
    {
        public const string Diamonds = "diamonds";
        public const string Gold = "gold";

        /// <summary>Gifts from friends a player may take in one gifts interval.</summary>
        public const int GiftTakesPerInterval = 5;

        /// <summary>The length of a gifts interval: a day.</summary>
        public const int GiftsIntervalSeconds = 24 * 60 * 60;

        private int _nextOpponent = 1;

        public PlayerState()
        {
            Resources = new Dictionary<string, int> { { Gold, 1000 }, { "food", 100 }, { Diamonds, 50 }, { "mana", 100 } };
            Units = new Dictionary<int, Unit> { { 1, new Unit("Unit 1") }, { 2, new Unit("Unit 2") } };
            PvePoints = new List<int> { 1, 2, 3 };
            PvpOpponents = new Dictionary<int, int> { { 101, NextOpponent() }, { 102, NextOpponent() } };
            // The player has played the main tutorial; a new player's steps are empty.
            TutorialSteps = new Dictionary<int, int> { { SettingsPackage.MainTutorialId, SettingsPackage.MainTutorialSteps.Length } };
            TutorialAssistants = new List<int>();
            CharacterId = 1;
            Accounts = new Dictionary<AccountType, string>();
            SocialAccounts = new Dictionary<string, int> { { "fb-2", 2 }, { "fb-3", 3 } };
            ChatMessages = new List<SendChatMessageRequest>();
            SentGifts = new List<int>();
            InboundGifts = new Dictionary<int, int>();
            GiftTakesLeft = GiftTakesPerInterval;
            StoredChests = new Dictionary<int, int> { { SettingsPackage.ChestId, 2 }, { SettingsPackage.IronChestId, 1 } };
            ChestsOpenedAt = new Dictionary<int, int>();
            AdsWatched = new Dictionary<int, int>();
            Clans = new Dictionary<int, Clan> { { 1, new Clan("Wolves", ClanInvitePolicy.OPEN, 2) }, { 2, new Clan("Ravens", ClanInvitePolicy.PRIVATE, 4) } };
            Clans[1].MessageOfTheDay = "Hunt at dawn";
            Clans[1].Messages.Add(new KeyValuePair<int, string>(2, "Welcome to the pack"));
            Clans[1].Messages.Add(new KeyValuePair<int, string>(3, "Who rides out tonight?"));
            Features = new List<LocationFeatureState>();
            // The gold offer runs for a day, sold in the store.
            Offers = new List<OfferState> { new OfferState(SettingsPackage.OfferId, (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds() + 24 * 3600, SettingsPackage.OfferRewards, new Sh.Settings.SkusInfo("gold.pack", "gold.pack", 1.99f)) };
            Rooms = new List<RoomEntry>();
            // The rooms stand three a floor, the throne room's floor on top, the clan hall alone above it.
            int[] rooms = { SettingsPackage.ThroneRoomId, SettingsPackage.StorageRoomId, SettingsPackage.BarracksRoomId, SettingsPackage.WorkshopRoomId, SettingsPackage.TrainingRoomId, SettingsPackage.ProductionRoomId };
            for (int i = 0; i < rooms.Length; i++)
            {
                Rooms.Add(new RoomEntry(rooms[i], 1, 1, i % 3, 1 - i / 3));
            }
            Rooms.Add(new RoomEntry(SettingsPackage.ClanHallRoomId, 1, 1, 0, 2));
            Rooms[3].SetExtension(WorkshopRoomEntry.Ext, new WorkshopRoomEntry());
            PortalEnd = (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds() + 2 * 3600;
            FestivalEnd = (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds() + 24 * 3600;
            Achievements = new List<AchievementEntry> { new AchievementEntry(1, 2, 20), new AchievementEntry(2, 1, 3) };
            ChapterQuests = new Dictionary<int, int> { { SettingsPackage.FinishedQuestId, 1 }, { SettingsPackage.OpenQuestId, 0 } };
            DailyQuests = new Dictionary<int, int> { { SettingsPackage.DailyQuestId, 0 }, { SettingsPackage.FinishedDailyQuestId, 1 }, { SettingsPackage.FinishedDailyQuestId + 1, 0 } };
            Attacks = new List<AttackLogResponse.Types.Battle> { Battle(2, Sh.Settings.BattleResultType.WIN, 3600, 10), Battle(3, Sh.Settings.BattleResultType.DEFEAT, 1800, -5) };
            Defends = new List<AttackLogResponse.Types.Battle> { Battle(4, Sh.Settings.BattleResultType.DEFEAT, 7200, 12), Battle(5, Sh.Settings.BattleResultType.WIN, 600, -8) };
        }

        /// <summary>The player's attacks, the attacker's result (the player's) with each.</summary>
        public List<AttackLogResponse.Types.Battle> Attacks { get; private set; }

        /// <summary>The attacks on the player, the attacker's result with each.</summary>
        public List<AttackLogResponse.Types.Battle> Defends { get; private set; }

        private static AttackLogResponse.Types.Battle Battle(int opponentId, Sh.Settings.BattleResultType result, int secondsAgo, int ratingDelta)
        {
            return new AttackLogResponse.Types.Battle(new Character(opponentId, "Player " + opponentId, level: opponentId), result, (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds() - secondsAgo, ratingDelta);
        }

        /// <summary>Responses the server sends unasked with its next answer.</summary>
        public List<BaseResponse> Pushes { get; } = new List<BaseResponse>();

        /// <summary>Purchased offers whose notifications the client has not applied yet, by notification id.</summary>
        public Dictionary<int, int> PurchasedOffers { get; } = new Dictionary<int, int>();

        /// <summary>The offer is bought (as on another device): its purchase notification is pushed.</summary>
        public void PurchaseOffer(int offerId)
        {
            // Notification ids are unique over time, as the client keeps what it saw by id.
            int id = (int)(DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() % 1000000000);
            PurchasedOffers[id] = offerId;
            Notification notification = new Notification(id, (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds());
            notification.SetExtension(OfferPurchasedNotification.Ext, new OfferPurchasedNotification(new OfferState(offerId, notification.OperationTime + 3600, SettingsPackage.OfferRewards, new Sh.Settings.SkusInfo("gold.pack", "gold.pack", 1.99f)), "payment" + id));
            BaseResponse push = new BaseResponse(BaseResponse.Types.Type.NOTIFICATION);
            push.SetExtension(Notification.Cmd, notification);
            Pushes.Add(push);
        }

        /// <summary>The player's achievement levels and progress.</summary>
        public List<AchievementEntry> Achievements { get; private set; }

        /// <summary>The unclaimed quests of the current chapter: progress by quest id (each task's limit is 1).</summary>
        public Dictionary<int, int> ChapterQuests { get; private set; }

        /// <summary>Today's daily quests: progress by quest id.</summary>
        public Dictionary<int, int> DailyQuests { get; private set; }

        /// <summary>Today's daily quests whose reward the player claimed.</summary>
        public HashSet<int> ClaimedDailyQuests { get; } = new HashSet<int>();

        /// <summary>When the premium account bought ends (server time); 0 before any. Until then the authorization sends its features, ending then.</summary>
        public int PremiumEnd { get; set; }

        public string SessionId { get; set; }

        /// <summary>The end of the portal event (unix seconds); its battles end an hour before.</summary>
        public int PortalEnd { get; set; }

        /// <summary>The end of the invasion on the first zone's first point (unix seconds); 0 while none runs.</summary>
        public int InvasionEnd { get; set; }

        /// <summary>The end of the settings' festival (unix seconds), which began three days before; it runs until then.</summary>
        public int FestivalEnd { get; set; }

        /// <summary>Why the tourney is closed to the player; null while it is open.</summary>
        public TourneyStateUnavailable.Types.Reason? TourneyClosedFor { get; set; }

        /// <summary>The stage of the player's tourney: none, running or finished.</summary>
        public TourneyStateType TourneyStage { get; set; } = TourneyStateType.TOURNEY_STATE_NO_TOURNEY;

        /// <summary>How the player paid for the tourney it takes part in.</summary>
        public TourneyParticipationType TourneyParticipation { get; set; }

        /// <summary>The running phase of the player's tourney (from 1).</summary>
        public int TourneyPhase { get; set; }

        /// <summary>The player's score in its tourney.</summary>
        public int TourneyScore { get; set; }

        /// <summary>The participants the player attacked in the running phase, by character id.</summary>
        public List<int> TourneyAttacked { get; } = new List<int>();

        /// <summary>Whether the next tourney costs nothing.</summary>
        public bool TourneyNextFree { get; set; }

        /// <summary>The running tourney season.</summary>
        public int TourneySeason { get; set; } = 1;

        /// <summary>The season's scores by character id; the player's grows by each accepted tourney's score.</summary>
        public Dictionary<int, int> TourneySeasonScores { get; } = new Dictionary<int, int> { { 2, 30 }, { 3, 20 } };

        /// <summary>The other players of every tourney, by character id.</summary>
        public static readonly int[] TourneyOpponents = { 2, 3 };

        /// <summary>The name of the running season event; null while none runs.</summary>
        public string SeasonEvent { get; set; }

        public string CharacterName { get; set; }

        /// <summary>Amount by resource name.</summary>
        public Dictionary<string, int> Resources { get; private set; }

        public Dictionary<int, Unit> Units { get; private set; }

        /// <summary>The travel map's PvE points.</summary>
        public List<int> PvePoints { get; private set; }

        /// <summary>The PvE points whose battle the player won.</summary>
        public List<int> PassedPoints { get; } = new List<int>();

        /// <summary>The travel map's PvP points: point id to the id of the opponent placed there.</summary>
        public Dictionary<int, int> PvpOpponents { get; private set; }

        /// <summary>The last step reached, by tutorial id.</summary>
        public Dictionary<int, int> TutorialSteps { get; private set; }

        public List<int> TutorialAssistants { get; private set; }

        /// <summary>The player's game id, as friends see it.</summary>
        public int CharacterId { get; private set; }

        /// <summary>The social or store accounts the player linked (SET_ACCOUNT_DATA): the account id by kind.</summary>
        /// <summary>The chat messages the player sent, oldest first.</summary>
        public List<SendChatMessageRequest> ChatMessages { get; private set; }

        /// <summary>The other players' linked social accounts: social id, character id.</summary>
        public Dictionary<string, int> SocialAccounts { get; private set; }

        public Dictionary<AccountType, string> Accounts { get; private set; }

        /// <summary>Game ids the player sent a gift to in the current gifts interval.</summary>
        public List<int> SentGifts { get; private set; }

        /// <summary>Gifts waiting for the player: the donor's game id to the donor's throne room level.</summary>
        public Dictionary<int, int> InboundGifts { get; private set; }

        public int GiftTakesLeft { get; set; }

        /// <summary>Gifts sent in all, which the client counts towards its reward for sending.</summary>
        public int GiftsSentInAll { get; set; }

        public int GiftsIntervalStart { get; private set; }

        /// <summary>Stored chests: the count by chest id (a stack's item id is its chest's id).</summary>
        public Dictionary<int, int> StoredChests { get; private set; }

        /// <summary>The equipment the workshop crafted for the player, kept in its storage.</summary>
        public List<Sh.Settings.EquipmentEntry> CraftedEquipment { get; } = new List<Sh.Settings.EquipmentEntry>();

        /// <summary>When each periodic chest good was last opened, by good id.</summary>
        public Dictionary<int, int> ChestsOpenedAt { get; private set; }

        /// <summary>Ads watched towards each ads chest good, by good id; none unless a test says so, the ad stand-in having no video.</summary>
        public Dictionary<int, int> AdsWatched { get; private set; }
        /// <summary>The clans the server keeps, by id.</summary>
        public Dictionary<int, Clan> Clans { get; private set; }

        /// <summary>The rooms of the player's location (and of the opponents it scouts), a workshop's with its craft.</summary>
        public List<RoomEntry> Rooms { get; private set; }

        /// <summary>The location features the player has, sent with the authorization.</summary>
        public List<LocationFeatureState> Features { get; private set; }

        /// <summary>The offers the player's location has, sent with the authorization.</summary>
        public List<OfferState> Offers { get; private set; }
        /// <summary>The rate-me prompt's state the client last sent.</summary>
        public RateMeState RateMe { get; set; }

        /// <summary>The game's version in the store; null while the store has none newer told.</summary>
        public string StoreVersion { get; set; }

        /// <summary>When the server is to stop (unix seconds), told to each session of the player; 0 while no stop is planned.</summary>
        public int PlannedStop { get; set; }

        /// <summary>The captcha question (an id of the settings' captcha) the player is asked; 0 while no captcha is required.</summary>
        public int CaptchaQuestion { get; set; }

        /// <summary>Starts the gifts interval that holds the time when the current one is over (or none began yet), emptying the sent list and renewing the takes.</summary>
        public void RollGiftsInterval(int now)
        {
            if (GiftsIntervalStart != 0 && now < GiftsIntervalStart + GiftsIntervalSeconds)
            {
                return;
            }
            GiftsIntervalStart = now - now % GiftsIntervalSeconds;
            SentGifts.Clear();
            GiftTakesLeft = GiftTakesPerInterval;
        }

        /// <summary>Places a new opponent on a PvP point; false when there is no such point.</summary>
        public bool ChangeOpponent(int pointId)
        {
            if (!PvpOpponents.ContainsKey(pointId))
            {
                return false;
            }
            PvpOpponents[pointId] = NextOpponent();
            return true;
        }

        /// <summary>Takes the amount when the player has it.</summary>
        public bool TrySpend(string resource, int amount)
        {
            int have;
            Resources.TryGetValue(resource, out have);
            if (amount < 0 || have < amount)
            {
                return false;
            }
            Resources[resource] = have - amount;
            return true;
        }

        /// <summary>The name the state keeps a resource of the settings under.</summary>
        public static string NameOf(Sh.Settings.ResourceType type)
        {
            return type == Sh.Settings.ResourceType.GOLD ? Gold : type == Sh.Settings.ResourceType.DIAMOND ? Diamonds : type.ToString().ToLowerInvariant();
        }

        public int Amount(Sh.Settings.ResourceType type)
        {
            int have;
            Resources.TryGetValue(NameOf(type), out have);
            return have;
        }

        /// <summary>Adds the amount (taken when negative) to what the player has.</summary>
        public void Add(Sh.Settings.ResourceType type, int amount)
        {
            Resources[NameOf(type)] = Amount(type) + amount;
        }

        /// <summary>Adds each value to what the player has.</summary>
        public void Add(IEnumerable<Sh.Settings.Resources.Types.ResourceValue> values)
        {
            foreach (Sh.Settings.Resources.Types.ResourceValue value in values)
            {
                Add(value.Type, value.Value);
            }
        }

        /// <summary>Takes the price when the player has all of it; nothing is taken otherwise.</summary>
        public bool TrySpend(IList<Sh.Settings.Resources.Types.ResourceValue> price)
        {
            if (price.Any(value => Amount(value.Type) < value.Value))
            {
                return false;
            }
            Add(price.Select(value => new Sh.Settings.Resources.Types.ResourceValue(value.Type, -value.Value)));
            return true;
        }

        /// <summary>Gives the resources of the resource rewards among the rewards.</summary>
        public void Give(IEnumerable<Sh.Settings.Reward> rewards)
        {
            Add(rewards.Where(reward => reward.Type == Sh.Settings.Reward.Types.Type.RESOURCES_REWARD)
                .SelectMany(reward => reward.GetExtension(Sh.Settings.ResourcesReward.Ext).Resources.ValuesList));
        }

        /// <summary>The player's units as the client gets them: id, name and trained stats.</summary>
        public List<UnitEntry> UnitEntries()
        {
            return Units.Select(unit => new UnitEntry(unit.Value.Stats.Select(stat => new Sh.Settings.UnitStatValue((Sh.Settings.UnitStat)stat.Key, stat.Value)).ToList(),
                id: unit.Key, name: unit.Value.Name)).ToList();
        }

        /// <summary>The player's resources as the protocol writes them.</summary>
        public Sh.Settings.Resources Amounts()
        {
            List<Sh.Settings.Resources.Types.ResourceValue> values = new List<Sh.Settings.Resources.Types.ResourceValue>();
            foreach (Sh.Settings.ResourceType type in Enum.GetValues(typeof(Sh.Settings.ResourceType)))
            {
                if (Resources.ContainsKey(NameOf(type)))
                {
                    values.Add(new Sh.Settings.Resources.Types.ResourceValue(type, Amount(type)));
                }
            }
            return new Sh.Settings.Resources(values);
        }

        private int NextOpponent()
        {
            return _nextOpponent++;
        }

        public class Unit
        {
            public Unit(string name)
            {
                Name = name;
                Stats = new Dictionary<int, int>();
            }

            public string Name { get; set; }

            /// <summary>Trained value by stat (Sh.Settings.UnitStat as int).</summary>
            public Dictionary<int, int> Stats { get; private set; }
        }

        public class Clan
        {
            public Clan(string name, ClanInvitePolicy policy, int headId)
            {
                Name = name;
                Policy = policy;
                Members = new Dictionary<int, ClanMemberRole> { { headId, ClanMemberRole.HEAD }, { headId + 1, ClanMemberRole.OFFICER } };
            }

            public string Name { get; private set; }

            public ClanInvitePolicy Policy { get; private set; }

            /// <summary>The members' roles by game id.</summary>
            public Dictionary<int, ClanMemberRole> Members { get; private set; }

            /// <summary>The clan war the clan takes part in; 0 for none.</summary>
            public int ClanWarId { get; set; }
            public string MessageOfTheDay { get; set; }

            /// <summary>The members' messages to the clan chat, oldest first: the sender's game id and the text.</summary>
            public List<KeyValuePair<int, string>> Messages { get; } = new List<KeyValuePair<int, string>>();
        }
    }
}

/*
 * Describes tourney configuration as an immutable message: settings per throne-room grade, a shop,
 * seasons, an optional ticket-source mask, a period count, five NewsMessage fields for reward
 * outcomes, and chat settings. The nested types form a tree: each SettingsPerThroneRoomGrade holds
 * two prices and a list of RewardsPerParticipationType, which groups common rewards,
 * RewardsPerPlace entries keyed by an IntRange, BattleReward entries keyed by battle number and
 * one optional chanced award. Every class follows the same cycle: a stream constructor parses
 * tagged fields and fills in repeated fields it never saw, then WriteTo and CalcSerializedSize
 * walk the fields in one order under matching presence rules. Only the ticket-source mask records
 * presence in a separate flag; other scalars are always written.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TourneySettings : pb::GeneratedMessageLite<TourneySettings> {
    private static readonly TourneySettings defaultInstance = new TourneySettings();

    /// <summary>
    /// Repeated field 1; kept non-null by every constructor so Count can be read directly.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.TourneySettings.Types.SettingsPerThroneRoomGrade> settingsPerThroneRoomGrade_;
    private global::Sh.Settings.TourneyShop shop_;
    private global::Sh.Settings.TourneySeason seasons_;
    /// <summary>
    /// Meaningful only while hasTicketSourcesIntMask is true; WriteTo, CalcSerializedSize, Equals
    /// and PrintTo all check the flag before using the value.
    /// </summary>
    private int ticketSourcesIntMask_;
    /// <summary>
    /// Presence flag for field 4, set from the nullable constructor argument or from the ReadInt32
    /// result during parsing; it separates a mask of 0 from an absent mask.
    /// </summary>
    private bool hasTicketSourcesIntMask;
    /// <summary>
    /// A plain int with no flag, so 0 and absent look the same, and field 5 is always written.
    /// </summary>
    private int periodsCount_;
    /// <summary>
    /// The five NewsMessage fields (6 to 10) are optional, written only when non-null and compared
    /// with null-safe object.Equals.
    /// </summary>
    private global::Sh.Settings.NewsMessage superPrizeRewardMessage_;
    private global::Sh.Settings.NewsMessage winnerRewardMessage_;
    private global::Sh.Settings.NewsMessage tourneyEndWithoutRewardMessage_;
    private global::Sh.Settings.NewsMessage seasonRewardMessage_;
    private global::Sh.Settings.NewsMessage defaultRewardMessage_;
    /// <summary>
    /// Field 11; unlike the other message fields it has a HasTourneyChatSettings property.
    /// </summary>
    private global::Sh.Settings.TourneySettings.Types.TourneyChatSettings tourneyChatSettings_;

    private TourneySettings() {
      // Gives DefaultInstance a non-null list; all other fields keep their defaults, with the mask
      // absent.
      settingsPerThroneRoomGrade_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TourneySettings.Types.SettingsPerThroneRoomGrade>();
    }

    public TourneySettings(
        scg::IList<global::Sh.Settings.TourneySettings.Types.SettingsPerThroneRoomGrade> settingsPerThroneRoomGrade = null,
        global::Sh.Settings.TourneyShop shop = null,
        global::Sh.Settings.TourneySeason seasons = null,
        int? ticketSourcesIntMask = null,
        int periodsCount = 0,
        global::Sh.Settings.NewsMessage superPrizeRewardMessage = null,
        global::Sh.Settings.NewsMessage winnerRewardMessage = null,
        global::Sh.Settings.NewsMessage tourneyEndWithoutRewardMessage = null,
        global::Sh.Settings.NewsMessage seasonRewardMessage = null,
        global::Sh.Settings.NewsMessage defaultRewardMessage = null,
        global::Sh.Settings.TourneySettings.Types.TourneyChatSettings tourneyChatSettings = null) {
      // Wraps the caller's list without copying it, so edits to that list show through; null falls
      // back to the cached collection.
      this.settingsPerThroneRoomGrade_ = settingsPerThroneRoomGrade == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TourneySettings.Types.SettingsPerThroneRoomGrade>() : new sco::ReadOnlyCollection<global::Sh.Settings.TourneySettings.Types.SettingsPerThroneRoomGrade>(settingsPerThroneRoomGrade);
      this.shop_ = shop;
      this.seasons_ = seasons;
      // A null argument leaves both the mask and its flag at their defaults, so the field stays
      // absent; passing 0 instead marks it present with value 0.
      if (ticketSourcesIntMask != null) {
        this.ticketSourcesIntMask_ = ticketSourcesIntMask.Value;
        this.hasTicketSourcesIntMask = true;
      }
      this.periodsCount_ = periodsCount;
      this.superPrizeRewardMessage_ = superPrizeRewardMessage;
      this.winnerRewardMessage_ = winnerRewardMessage;
      this.tourneyEndWithoutRewardMessage_ = tourneyEndWithoutRewardMessage;
      this.seasonRewardMessage_ = seasonRewardMessage;
      this.defaultRewardMessage_ = defaultRewardMessage;
      this.tourneyChatSettings_ = tourneyChatSettings;
    }

    public TourneySettings(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        // Tag 10 is field 1 and 18 and 26 are fields 2 and 3, all length-delimited; 32 and 40 are
        // varint fields 4 and 5; 50 to 90, in steps of 8, are length-delimited fields 6 to 11.
        switch (tag) {
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          case 10: { settingsPerThroneRoomGrade_ = input.ReadMessageArray<global::Sh.Settings.TourneySettings.Types.SettingsPerThroneRoomGrade>(tag, global::Sh.Settings.TourneySettings.Types.SettingsPerThroneRoomGrade.DefaultInstance, extensionRegistry); break; }
          // Each read assigns the field anew, so a message field appearing more than once keeps
          // only the last parsed value.
          case 18: { shop_ = input.ReadMessage(global::Sh.Settings.TourneyShop.DefaultInstance, extensionRegistry); break; }
          case 26: { seasons_ = input.ReadMessage(global::Sh.Settings.TourneySeason.DefaultInstance, extensionRegistry); break; }
          // The return value of ReadInt32 becomes the presence flag, so reaching this case marks
          // the mask present.
          case 32: { hasTicketSourcesIntMask = input.ReadInt32(out ticketSourcesIntMask_); break; }
          case 40: { input.ReadInt32(out periodsCount_); break; }
          case 50: { superPrizeRewardMessage_ = input.ReadMessage(global::Sh.Settings.NewsMessage.DefaultInstance, extensionRegistry); break; }
          case 58: { winnerRewardMessage_ = input.ReadMessage(global::Sh.Settings.NewsMessage.DefaultInstance, extensionRegistry); break; }
          case 66: { tourneyEndWithoutRewardMessage_ = input.ReadMessage(global::Sh.Settings.NewsMessage.DefaultInstance, extensionRegistry); break; }
          case 74: { seasonRewardMessage_ = input.ReadMessage(global::Sh.Settings.NewsMessage.DefaultInstance, extensionRegistry); break; }
          case 82: { defaultRewardMessage_ = input.ReadMessage(global::Sh.Settings.NewsMessage.DefaultInstance, extensionRegistry); break; }
          case 90: { tourneyChatSettings_ = input.ReadMessage(global::Sh.Settings.TourneySettings.Types.TourneyChatSettings.DefaultInstance, extensionRegistry); break; }
        }
      }
      // Only the repeated field needs this fix-up; absent message fields stay null and absent
      // scalars stay 0, which WriteTo already handles.
      if (settingsPerThroneRoomGrade_ == null) {
        settingsPerThroneRoomGrade_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TourneySettings.Types.SettingsPerThroneRoomGrade>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new TourneySettings(input, extensionRegistry);
    }

    public static TourneySettings DefaultInstance { get { return defaultInstance; } }
    public override TourneySettings DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    /// <summary>
    /// Holds the nested message types that make up the settings tree below TourneySettings.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Settings for one throne-room grade: the grade number, per-participation-type rewards, and
      /// participation prices in tourney tickets and in food.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class SettingsPerThroneRoomGrade : pb::GeneratedMessageLite<SettingsPerThroneRoomGrade> {
        private static readonly SettingsPerThroneRoomGrade defaultInstance = new SettingsPerThroneRoomGrade();

        private int throneRoomGrade_;
        private sco::ReadOnlyCollection<global::Sh.Settings.TourneySettings.Types.RewardsPerParticipationType> rewards_;
        /// <summary>
        /// Both prices are plain ints with no presence flag, so they are always written, even when
        /// 0.
        /// </summary>
        private int participatePriceTourneyTicket_;
        private int participatePriceFood_;

        private SettingsPerThroneRoomGrade() {
          // Only the list needs initialising for DefaultInstance; the three ints default to 0.
          rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TourneySettings.Types.RewardsPerParticipationType>();
        }

        public SettingsPerThroneRoomGrade(
            int throneRoomGrade = 0,
            scg::IList<global::Sh.Settings.TourneySettings.Types.RewardsPerParticipationType> rewards = null,
            int participatePriceTourneyTicket = 0,
            int participatePriceFood = 0) {
          this.throneRoomGrade_ = throneRoomGrade;
          // Wraps the caller's reward list without copying it; null falls back to the cached
          // collection.
          this.rewards_ = rewards == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TourneySettings.Types.RewardsPerParticipationType>() : new sco::ReadOnlyCollection<global::Sh.Settings.TourneySettings.Types.RewardsPerParticipationType>(rewards);
          this.participatePriceTourneyTicket_ = participatePriceTourneyTicket;
          this.participatePriceFood_ = participatePriceFood;
        }

        public SettingsPerThroneRoomGrade(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          uint tag;
          while (input.ReadTag(out tag)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  return;
                }
                ParseUnknownField(input, extensionRegistry, tag);
                break;
              }
              // Tags 8, 24 and 32 are varint fields 1, 3 and 4; tag 18 is the length-delimited
              // rewards list, field 2.
              case 8: { input.ReadInt32(out throneRoomGrade_); break; }
              case 18: { rewards_ = input.ReadMessageArray<global::Sh.Settings.TourneySettings.Types.RewardsPerParticipationType>(tag, global::Sh.Settings.TourneySettings.Types.RewardsPerParticipationType.DefaultInstance, extensionRegistry); break; }
              case 24: { input.ReadInt32(out participatePriceTourneyTicket_); break; }
              case 32: { input.ReadInt32(out participatePriceFood_); break; }
            }
          }
          // Keeps rewards_ non-null when field 2 was absent from the input.
          if (rewards_ == null) {
            rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TourneySettings.Types.RewardsPerParticipationType>();
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new SettingsPerThroneRoomGrade(input, extensionRegistry);
        }

        public static SettingsPerThroneRoomGrade DefaultInstance { get { return defaultInstance; } }
        public override SettingsPerThroneRoomGrade DefaultInstanceForType { get { return DefaultInstance; } }

        public int ThroneRoomGrade { get { return throneRoomGrade_; } }
        public bool RewardsNullOrEmpty { get { return rewards_.Count == 0; } }
        public sco::ReadOnlyCollection<global::Sh.Settings.TourneySettings.Types.RewardsPerParticipationType> RewardsList { get { return rewards_; } }
        public int ParticipatePriceTourneyTicket { get { return participatePriceTourneyTicket_; } }
        public int ParticipatePriceFood { get { return participatePriceFood_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          // Order follows field numbers: grade, rewards, then the two prices, the same order
          // CalcSerializedSize uses.
          output.WriteInt32(1, throneRoomGrade_);
          if (rewards_.Count > 0) { output.WriteMessageArray(2, rewards_); }
          output.WriteInt32(3, participatePriceTourneyTicket_);
          output.WriteInt32(4, participatePriceFood_);
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          // Example: grade 2, no rewards, ticket price 1 and food price 300 give 2 + 2 + 3 = 7
          // bytes, because 300 needs a two-byte varint.
          size += pb::CodedOutputStream.ComputeInt32Size(1, throneRoomGrade_);
          foreach (global::Sh.Settings.TourneySettings.Types.RewardsPerParticipationType element in rewards_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
          size += pb::CodedOutputStream.ComputeInt32Size(3, participatePriceTourneyTicket_);
          size += pb::CodedOutputStream.ComputeInt32Size(4, participatePriceFood_);
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          SettingsPerThroneRoomGrade other = obj as SettingsPerThroneRoomGrade;
          if (other == null) return false;
          if (!throneRoomGrade_.Equals(other.throneRoomGrade_)) return false;
          if (rewards_.Count != other.rewards_.Count) return false;
          // Rewards are compared in order, so the same entries in another order make two grades
          // unequal.
          for (int ix = 0; ix < rewards_.Count; ix++) { if (!object.Equals(rewards_[ix], other.rewards_[ix])) return false; }
          if (!participatePriceTourneyTicket_.Equals(other.participatePriceTourneyTicket_)) return false;
          if (!participatePriceFood_.Equals(other.participatePriceFood_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("throne_room_grade", true, throneRoomGrade_, writer);
          PrintField("rewards", rewards_, writer);
          PrintField("participate_price_tourney_ticket", true, participatePriceTourneyTicket_, writer);
          PrintField("participate_price_food", true, participatePriceFood_, writer);
        }
      }

      /// <summary>
      /// Rewards for one TourneyParticipationType: shared common rewards, rewards by place range,
      /// rewards by battle number and one optional chanced award.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class RewardsPerParticipationType : pb::GeneratedMessageLite<RewardsPerParticipationType> {
        private static readonly RewardsPerParticipationType defaultInstance = new RewardsPerParticipationType();

        /// <summary>
        /// Starts at FREE through its initialiser, which runs before every constructor body, so a
        /// stream without field 1 and the default instance both report FREE.
        /// </summary>
        private global::Sh.ServerInteraction.TourneyParticipationType participationType_ = global::Sh.ServerInteraction.TourneyParticipationType.FREE;
        private sco::ReadOnlyCollection<global::Sh.Settings.Reward> commonRewards_;
        private sco::ReadOnlyCollection<global::Sh.Settings.TourneySettings.Types.RewardsPerPlace> rankedAwards_;
        private sco::ReadOnlyCollection<global::Sh.Settings.TourneySettings.Types.BattleReward> battleReward_;
        /// <summary>
        /// The only optional field here with a Has property; null means no chanced award.
        /// </summary>
        private global::Sh.Settings.Reward chancedAward_;

        /// <summary>
        /// Initialises all three lists for DefaultInstance; participationType_ already holds FREE.
        /// </summary>
        private RewardsPerParticipationType() {
          commonRewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
          rankedAwards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TourneySettings.Types.RewardsPerPlace>();
          battleReward_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TourneySettings.Types.BattleReward>();
        }

        public RewardsPerParticipationType(
            global::Sh.ServerInteraction.TourneyParticipationType participationType = global::Sh.ServerInteraction.TourneyParticipationType.FREE,
            scg::IList<global::Sh.Settings.Reward> commonRewards = null,
            scg::IList<global::Sh.Settings.TourneySettings.Types.RewardsPerPlace> rankedAwards = null,
            scg::IList<global::Sh.Settings.TourneySettings.Types.BattleReward> battleReward = null,
            global::Sh.Settings.Reward chancedAward = null) {
          this.participationType_ = participationType;
          // Each list argument is wrapped independently; any null one falls back to the cached
          // collection.
          this.commonRewards_ = commonRewards == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>() : new sco::ReadOnlyCollection<global::Sh.Settings.Reward>(commonRewards);
          this.rankedAwards_ = rankedAwards == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TourneySettings.Types.RewardsPerPlace>() : new sco::ReadOnlyCollection<global::Sh.Settings.TourneySettings.Types.RewardsPerPlace>(rankedAwards);
          this.battleReward_ = battleReward == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TourneySettings.Types.BattleReward>() : new sco::ReadOnlyCollection<global::Sh.Settings.TourneySettings.Types.BattleReward>(battleReward);
          this.chancedAward_ = chancedAward;
        }

        public RewardsPerParticipationType(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          uint tag;
          while (input.ReadTag(out tag)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  return;
                }
                ParseUnknownField(input, extensionRegistry, tag);
                break;
              }
              // The enum field is passed by ref, so it keeps FREE unless the call stores a decoded
              // value into it.
              case 8: { input.ReadEnum(ref participationType_); break; }
              case 18: { commonRewards_ = input.ReadMessageArray<global::Sh.Settings.Reward>(tag, global::Sh.Settings.Reward.DefaultInstance, extensionRegistry); break; }
              case 26: { rankedAwards_ = input.ReadMessageArray<global::Sh.Settings.TourneySettings.Types.RewardsPerPlace>(tag, global::Sh.Settings.TourneySettings.Types.RewardsPerPlace.DefaultInstance, extensionRegistry); break; }
              case 34: { battleReward_ = input.ReadMessageArray<global::Sh.Settings.TourneySettings.Types.BattleReward>(tag, global::Sh.Settings.TourneySettings.Types.BattleReward.DefaultInstance, extensionRegistry); break; }
              case 42: { chancedAward_ = input.ReadMessage(global::Sh.Settings.Reward.DefaultInstance, extensionRegistry); break; }
            }
          }
          // Three separate fix-ups, one per repeated field, because any of them may be missing
          // from the input.
          if (commonRewards_ == null) {
            commonRewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
          }
          if (rankedAwards_ == null) {
            rankedAwards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TourneySettings.Types.RewardsPerPlace>();
          }
          if (battleReward_ == null) {
            battleReward_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TourneySettings.Types.BattleReward>();
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new RewardsPerParticipationType(input, extensionRegistry);
        }

        public static RewardsPerParticipationType DefaultInstance { get { return defaultInstance; } }
        public override RewardsPerParticipationType DefaultInstanceForType { get { return DefaultInstance; } }

        public global::Sh.ServerInteraction.TourneyParticipationType ParticipationType { get { return participationType_; } }
        public bool CommonRewardsNullOrEmpty { get { return commonRewards_.Count == 0; } }
        public sco::ReadOnlyCollection<global::Sh.Settings.Reward> CommonRewardsList { get { return commonRewards_; } }
        public bool RankedAwardsNullOrEmpty { get { return rankedAwards_.Count == 0; } }
        public sco::ReadOnlyCollection<global::Sh.Settings.TourneySettings.Types.RewardsPerPlace> RankedAwardsList { get { return rankedAwards_; } }
        public bool BattleRewardNullOrEmpty { get { return battleReward_.Count == 0; } }
        public sco::ReadOnlyCollection<global::Sh.Settings.TourneySettings.Types.BattleReward> BattleRewardList { get { return battleReward_; } }
        /// <summary>
        /// True exactly when chancedAward_ is non-null.
        /// </summary>
        public bool HasChancedAward { get { return chancedAward_ != null; } }
        public global::Sh.Settings.Reward ChancedAward { get { return chancedAward_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          // The enum is written even when it is FREE; WriteEnum receives both its int value and
          // the enum itself.
          output.WriteEnum(1, (int) participationType_, participationType_);
          if (commonRewards_.Count > 0) { output.WriteMessageArray(2, commonRewards_); }
          if (rankedAwards_.Count > 0) { output.WriteMessageArray(3, rankedAwards_); }
          if (battleReward_.Count > 0) { output.WriteMessageArray(4, battleReward_); }
          if (chancedAward_ != null) { output.WriteMessage(5, chancedAward_); }
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          // The enum is sized by its int value; a value below 128 costs 2 bytes with its tag.
          size += pb::CodedOutputStream.ComputeEnumSize(1, (int) participationType_);
          foreach (global::Sh.Settings.Reward element in commonRewards_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
          foreach (global::Sh.Settings.TourneySettings.Types.RewardsPerPlace element in rankedAwards_) { size += pb::CodedOutputStream.ComputeMessageSize(3, element); }
          foreach (global::Sh.Settings.TourneySettings.Types.BattleReward element in battleReward_) { size += pb::CodedOutputStream.ComputeMessageSize(4, element); }
          if (chancedAward_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(5, chancedAward_); }
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          RewardsPerParticipationType other = obj as RewardsPerParticipationType;
          if (other == null) return false;
          // Fields are compared in declaration order, and each list is compared element by element
          // in order.
          if (!participationType_.Equals(other.participationType_)) return false;
          if (commonRewards_.Count != other.commonRewards_.Count) return false;
          for (int ix = 0; ix < commonRewards_.Count; ix++) { if (!object.Equals(commonRewards_[ix], other.commonRewards_[ix])) return false; }
          if (rankedAwards_.Count != other.rankedAwards_.Count) return false;
          for (int ix = 0; ix < rankedAwards_.Count; ix++) { if (!object.Equals(rankedAwards_[ix], other.rankedAwards_[ix])) return false; }
          if (battleReward_.Count != other.battleReward_.Count) return false;
          for (int ix = 0; ix < battleReward_.Count; ix++) { if (!object.Equals(battleReward_[ix], other.battleReward_[ix])) return false; }
          // object.Equals treats two nulls as equal, so two entries without a chanced award still
          // match here.
          if (!object.Equals(chancedAward_, other.chancedAward_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("participation_type", true, participationType_, writer);
          PrintField("common_rewards", commonRewards_, writer);
          PrintField("ranked_awards", rankedAwards_, writer);
          PrintField("battle_reward", battleReward_, writer);
          PrintField("chanced_award", chancedAward_ != null, chancedAward_, writer);
        }
      }

      /// <summary>
      /// Rewards shared by a range of places: an optional IntRange and a list of Reward awards.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class RewardsPerPlace : pb::GeneratedMessageLite<RewardsPerPlace> {
        private static readonly RewardsPerPlace defaultInstance = new RewardsPerPlace();

        /// <summary>
        /// Optional IntRange of places; written only when non-null.
        /// </summary>
        private global::Sh.Settings.IntRange places_;
        private sco::ReadOnlyCollection<global::Sh.Settings.Reward> awards_;

        private RewardsPerPlace() {
          awards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
        }

        public RewardsPerPlace(
            global::Sh.Settings.IntRange places = null,
            scg::IList<global::Sh.Settings.Reward> awards = null) {
          this.places_ = places;
          this.awards_ = awards == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>() : new sco::ReadOnlyCollection<global::Sh.Settings.Reward>(awards);
        }

        public RewardsPerPlace(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          uint tag;
          while (input.ReadTag(out tag)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  return;
                }
                ParseUnknownField(input, extensionRegistry, tag);
                break;
              }
              // Tag 10 is the IntRange in field 1; tag 18 is the awards list in field 2.
              case 10: { places_ = input.ReadMessage(global::Sh.Settings.IntRange.DefaultInstance, extensionRegistry); break; }
              case 18: { awards_ = input.ReadMessageArray<global::Sh.Settings.Reward>(tag, global::Sh.Settings.Reward.DefaultInstance, extensionRegistry); break; }
            }
          }
          // Keeps awards_ non-null when field 2 was absent.
          if (awards_ == null) {
            awards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new RewardsPerPlace(input, extensionRegistry);
        }

        public static RewardsPerPlace DefaultInstance { get { return defaultInstance; } }
        public override RewardsPerPlace DefaultInstanceForType { get { return DefaultInstance; } }

        public global::Sh.Settings.IntRange Places { get { return places_; } }
        public bool AwardsNullOrEmpty { get { return awards_.Count == 0; } }
        public sco::ReadOnlyCollection<global::Sh.Settings.Reward> AwardsList { get { return awards_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          // With no places and no awards nothing is written, so such an entry serialises to zero
          // bytes.
          if (places_ != null) { output.WriteMessage(1, places_); }
          if (awards_.Count > 0) { output.WriteMessageArray(2, awards_); }
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          // Follows WriteTo: the range counts only when present, and each award adds its own
          // field-2 message size.
          if (places_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, places_); }
          foreach (global::Sh.Settings.Reward element in awards_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          RewardsPerPlace other = obj as RewardsPerPlace;
          if (other == null) return false;
          // Null-safe comparison, so two entries without a range are equal on this field.
          if (!object.Equals(places_, other.places_)) return false;
          if (awards_.Count != other.awards_.Count) return false;
          for (int ix = 0; ix < awards_.Count; ix++) { if (!object.Equals(awards_[ix], other.awards_[ix])) return false; }
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("places", places_ != null, places_, writer);
          PrintField("awards", awards_, writer);
        }
      }

      /// <summary>
      /// Rewards tied to one battle number: the number plus a list of Reward messages.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class BattleReward : pb::GeneratedMessageLite<BattleReward> {
        private static readonly BattleReward defaultInstance = new BattleReward();

        /// <summary>
        /// A plain int with no presence flag, written even when 0.
        /// </summary>
        private int battleNum_;
        private sco::ReadOnlyCollection<global::Sh.Settings.Reward> rewards_;

        private BattleReward() {
          rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
        }

        public BattleReward(
            int battleNum = 0,
            scg::IList<global::Sh.Settings.Reward> rewards = null) {
          this.battleNum_ = battleNum;
          this.rewards_ = rewards == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>() : new sco::ReadOnlyCollection<global::Sh.Settings.Reward>(rewards);
        }

        public BattleReward(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          uint tag;
          while (input.ReadTag(out tag)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  return;
                }
                ParseUnknownField(input, extensionRegistry, tag);
                break;
              }
              // Tag 8 is field 1 as a varint; tag 18 is the rewards list in field 2.
              case 8: { input.ReadInt32(out battleNum_); break; }
              case 18: { rewards_ = input.ReadMessageArray<global::Sh.Settings.Reward>(tag, global::Sh.Settings.Reward.DefaultInstance, extensionRegistry); break; }
            }
          }
          // Keeps rewards_ non-null when field 2 was absent.
          if (rewards_ == null) {
            rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new BattleReward(input, extensionRegistry);
        }

        public static BattleReward DefaultInstance { get { return defaultInstance; } }
        public override BattleReward DefaultInstanceForType { get { return DefaultInstance; } }

        public int BattleNum { get { return battleNum_; } }
        public bool RewardsNullOrEmpty { get { return rewards_.Count == 0; } }
        public sco::ReadOnlyCollection<global::Sh.Settings.Reward> RewardsList { get { return rewards_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          // The battle number is always written; the rewards only when the list is non-empty.
          output.WriteInt32(1, battleNum_);
          if (rewards_.Count > 0) { output.WriteMessageArray(2, rewards_); }
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeInt32Size(1, battleNum_);
          // Example: battle 4 with two rewards of 5 bytes each gives 2 + 7 + 7 = 16, since each
          // reward adds a tag byte and a length byte to its 5 bytes.
          foreach (global::Sh.Settings.Reward element in rewards_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          BattleReward other = obj as BattleReward;
          if (other == null) return false;
          if (!battleNum_.Equals(other.battleNum_)) return false;
          if (rewards_.Count != other.rewards_.Count) return false;
          // Rewards are compared in order after the battle numbers match.
          for (int ix = 0; ix < rewards_.Count; ix++) { if (!object.Equals(rewards_[ix], other.rewards_[ix])) return false; }
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("battle_num", true, battleNum_, writer);
          PrintField("rewards", rewards_, writer);
        }
      }

      /// <summary>
      /// Chat settings for a tourney, with a single int32 field, chat_finish_time_sec.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class TourneyChatSettings : pb::GeneratedMessageLite<TourneyChatSettings> {
        private static readonly TourneyChatSettings defaultInstance = new TourneyChatSettings();

        /// <summary>
        /// Field 1, with no presence flag, written even when 0.
        /// </summary>
        private int chatFinishTimeSec_;

        private TourneyChatSettings() {
        }

        public TourneyChatSettings(
            int chatFinishTimeSec = 0) {
          this.chatFinishTimeSec_ = chatFinishTimeSec;
        }

        public TourneyChatSettings(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          uint tag;
          while (input.ReadTag(out tag)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  return;
                }
                ParseUnknownField(input, extensionRegistry, tag);
                break;
              }
              // Tag 8 is field 1 as a varint.
              case 8: { input.ReadInt32(out chatFinishTimeSec_); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new TourneyChatSettings(input, extensionRegistry);
        }

        public static TourneyChatSettings DefaultInstance { get { return defaultInstance; } }
        public override TourneyChatSettings DefaultInstanceForType { get { return DefaultInstance; } }

        public int ChatFinishTimeSec { get { return chatFinishTimeSec_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          // Always written, so even the default instance serialises to 2 bytes.
          output.WriteInt32(1, chatFinishTimeSec_);
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeInt32Size(1, chatFinishTimeSec_);
          return size;
        }

        /// <summary>
        /// Always returns 0, as in the other messages here, so equal instances share a hash code.
        /// </summary>
        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          TourneyChatSettings other = obj as TourneyChatSettings;
          if (other == null) return false;
          if (!chatFinishTimeSec_.Equals(other.chatFinishTimeSec_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("chat_finish_time_sec", true, chatFinishTimeSec_, writer);
        }
      }

    }
    #endregion

    /// <summary>
    /// Tests Count only, relying on the list never being null after construction.
    /// </summary>
    public bool SettingsPerThroneRoomGradeNullOrEmpty { get { return settingsPerThroneRoomGrade_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.TourneySettings.Types.SettingsPerThroneRoomGrade> SettingsPerThroneRoomGradeList { get { return settingsPerThroneRoomGrade_; } }
    public global::Sh.Settings.TourneyShop Shop { get { return shop_; } }
    public global::Sh.Settings.TourneySeason Seasons { get { return seasons_; } }
    /// <summary>
    /// Separates an absent mask from one explicitly set to 0; TicketSourcesIntMask returns 0 in
    /// both cases.
    /// </summary>
    public bool HasTicketSourcesIntMask { get { return hasTicketSourcesIntMask; } }
    public int TicketSourcesIntMask { get { return ticketSourcesIntMask_; } }
    public int PeriodsCount { get { return periodsCount_; } }
    public global::Sh.Settings.NewsMessage SuperPrizeRewardMessage { get { return superPrizeRewardMessage_; } }
    public global::Sh.Settings.NewsMessage WinnerRewardMessage { get { return winnerRewardMessage_; } }
    public global::Sh.Settings.NewsMessage TourneyEndWithoutRewardMessage { get { return tourneyEndWithoutRewardMessage_; } }
    public global::Sh.Settings.NewsMessage SeasonRewardMessage { get { return seasonRewardMessage_; } }
    public global::Sh.Settings.NewsMessage DefaultRewardMessage { get { return defaultRewardMessage_; } }
    /// <summary>
    /// A null test on the chat settings; the other message getters have no Has property, so callers
    /// test them for null directly.
    /// </summary>
    public bool HasTourneyChatSettings { get { return tourneyChatSettings_ != null; } }
    public global::Sh.Settings.TourneySettings.Types.TourneyChatSettings TourneyChatSettings { get { return tourneyChatSettings_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Writes in field-number order 1 to 11; periodsCount_ is the only field written
      // unconditionally.
      if (settingsPerThroneRoomGrade_.Count > 0) { output.WriteMessageArray(1, settingsPerThroneRoomGrade_); }
      if (shop_ != null) { output.WriteMessage(2, shop_); }
      if (seasons_ != null) { output.WriteMessage(3, seasons_); }
      // Written only when flagged present, so a mask explicitly set to 0 still goes out as 2
      // bytes, while an absent one adds none.
      if (hasTicketSourcesIntMask) { output.WriteInt32(4, ticketSourcesIntMask_); }
      output.WriteInt32(5, periodsCount_);
      if (superPrizeRewardMessage_ != null) { output.WriteMessage(6, superPrizeRewardMessage_); }
      if (winnerRewardMessage_ != null) { output.WriteMessage(7, winnerRewardMessage_); }
      if (tourneyEndWithoutRewardMessage_ != null) { output.WriteMessage(8, tourneyEndWithoutRewardMessage_); }
      if (seasonRewardMessage_ != null) { output.WriteMessage(9, seasonRewardMessage_); }
      if (defaultRewardMessage_ != null) { output.WriteMessage(10, defaultRewardMessage_); }
      if (tourneyChatSettings_ != null) { output.WriteMessage(11, tourneyChatSettings_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Must keep the same conditions as WriteTo: a settings object with only periodsCount 0 set
      // sizes to 2 bytes, the cost of field 5 alone.
      foreach (global::Sh.Settings.TourneySettings.Types.SettingsPerThroneRoomGrade element in settingsPerThroneRoomGrade_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      if (shop_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(2, shop_); }
      if (seasons_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(3, seasons_); }
      if (hasTicketSourcesIntMask) { size += pb::CodedOutputStream.ComputeInt32Size(4, ticketSourcesIntMask_); }
      size += pb::CodedOutputStream.ComputeInt32Size(5, periodsCount_);
      if (superPrizeRewardMessage_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(6, superPrizeRewardMessage_); }
      if (winnerRewardMessage_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(7, winnerRewardMessage_); }
      if (tourneyEndWithoutRewardMessage_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(8, tourneyEndWithoutRewardMessage_); }
      if (seasonRewardMessage_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(9, seasonRewardMessage_); }
      if (defaultRewardMessage_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(10, defaultRewardMessage_); }
      if (tourneyChatSettings_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(11, tourneyChatSettings_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      TourneySettings other = obj as TourneySettings;
      if (other == null) return false;
      // The grade list is compared element by element in order; a different length ends the
      // comparison at once.
      if (settingsPerThroneRoomGrade_.Count != other.settingsPerThroneRoomGrade_.Count) return false;
      for (int ix = 0; ix < settingsPerThroneRoomGrade_.Count; ix++) { if (!object.Equals(settingsPerThroneRoomGrade_[ix], other.settingsPerThroneRoomGrade_[ix])) return false; }
      if (!object.Equals(shop_, other.shop_)) return false;
      if (!object.Equals(seasons_, other.seasons_)) return false;
      // Presence flags must match first, and values are compared only when both have the mask, so
      // two absent masks are equal whatever ticketSourcesIntMask_ holds.
      if (hasTicketSourcesIntMask != other.hasTicketSourcesIntMask || hasTicketSourcesIntMask && !ticketSourcesIntMask_.Equals(other.ticketSourcesIntMask_)) return false;
      if (!periodsCount_.Equals(other.periodsCount_)) return false;
      if (!object.Equals(superPrizeRewardMessage_, other.superPrizeRewardMessage_)) return false;
      if (!object.Equals(winnerRewardMessage_, other.winnerRewardMessage_)) return false;
      if (!object.Equals(tourneyEndWithoutRewardMessage_, other.tourneyEndWithoutRewardMessage_)) return false;
      if (!object.Equals(seasonRewardMessage_, other.seasonRewardMessage_)) return false;
      if (!object.Equals(defaultRewardMessage_, other.defaultRewardMessage_)) return false;
      // Every message field uses object.Equals, so null on both sides counts as equal.
      if (!object.Equals(tourneyChatSettings_, other.tourneyChatSettings_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Lists go to the PrintField overload without a presence flag.
      PrintField("settings_per_throne_room_grade", settingsPerThroneRoomGrade_, writer);
      PrintField("shop", shop_ != null, shop_, writer);
      PrintField("seasons", seasons_ != null, seasons_, writer);
      // The mask is printed only when its flag is set; periods_count passes true and is always
      // printed.
      PrintField("ticket_sources_int_mask", hasTicketSourcesIntMask, ticketSourcesIntMask_, writer);
      PrintField("periods_count", true, periodsCount_, writer);
      PrintField("super_prize_reward_message", superPrizeRewardMessage_ != null, superPrizeRewardMessage_, writer);
      PrintField("winner_reward_message", winnerRewardMessage_ != null, winnerRewardMessage_, writer);
      PrintField("tourney_end_without_reward_message", tourneyEndWithoutRewardMessage_ != null, tourneyEndWithoutRewardMessage_, writer);
      PrintField("season_reward_message", seasonRewardMessage_ != null, seasonRewardMessage_, writer);
      PrintField("default_reward_message", defaultRewardMessage_ != null, defaultRewardMessage_, writer);
      PrintField("tourney_chat_settings", tourneyChatSettings_ != null, tourneyChatSettings_, writer);
    }
  }
}

#endregion Designer generated code

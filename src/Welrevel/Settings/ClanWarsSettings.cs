/*
 * Describes one settings message for the protocol buffers wire format, together with the nested
 * message and enum types its fields use. The message has six int fields, four optional embedded
 * messages and one repeated message list. Each type follows the same cycle: a stream constructor
 * switches on tags and stores fields, and WriteTo emits them in field-number order.
 * CalcSerializedSize counts the same fields so an enclosing message can write a correct length
 * prefix, and Equals compares field by field. Embedded messages use null for absence, and lists
 * use the shared empty collection from ReadOnlyCollectionsCache instead of null.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Welrevel.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ClanWarsSettings : pb::GeneratedMessageLite<ClanWarsSettings> {
    /// <summary>
    /// Built through the private constructor: ints are 0, embedded messages are null and
    /// settingsByThrone_ is the cached empty list.
    /// </summary>
    private static readonly ClanWarsSettings defaultInstance = new ClanWarsSettings();

    /// <summary>
    /// The int fields are wire fields 1, 2, 5 and 6 and are always written, even at 0. On the wire,
    /// int32 is sign-extended, so a negative value takes a ten-byte varint.
    /// </summary>
    private int requiredClanMembersForRequestSubmit_;
    private int minMembershipTimeToParticipation_;
    /// <summary>
    /// The embedded message fields are 3, 4, 8 and 9 and are null when absent. WriteTo and
    /// CalcSerializedSize skip a null one, and PrintTo reports it as unset.
    /// </summary>
    private global::Welrevel.Settings.ClanWarsSettings.Types.ClanWarChatSettings clanWarChatSettings_;
    private global::Welrevel.Settings.ClanWarsSettings.Types.ClanWarSchedule clanWarSchedule_;
    private int battleRoundDuration_;
    private int activeMapRefreshInterval_;
    /// <summary>
    /// Field 7, a repeated message. When absent it holds the shared empty collection rather than
    /// null.
    /// </summary>
    private sco::ReadOnlyCollection<global::Welrevel.Settings.ClanWarsSettings.Types.SettingsByThrone> settingsByThrone_;
    /// <summary>
    /// Field 8 reuses the ClanResourceRewardSettings message type and is parsed against that type's
    /// DefaultInstance.
    /// </summary>
    private global::Welrevel.Settings.ClanResourceRewardSettings rewardSettings_;
    private global::Welrevel.Settings.ClanWarsSettings.Types.RatingSettings ratingSettings_;

    /// <summary>
    /// Only the list needs a value here; the ints default to 0 and the message fields to null.
    /// </summary>
    private ClanWarsSettings() {
      settingsByThrone_ = pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.ClanWarsSettings.Types.SettingsByThrone>();
    }

    /// <summary>
    /// Every parameter is optional, so named arguments can set any subset. A null settingsByThrone
    /// becomes the cached empty list, while null message arguments stay null and mean absent.
    /// </summary>
    public ClanWarsSettings(
        int requiredClanMembersForRequestSubmit = 0,
        int minMembershipTimeToParticipation = 0,
        global::Welrevel.Settings.ClanWarsSettings.Types.ClanWarChatSettings clanWarChatSettings = null,
        global::Welrevel.Settings.ClanWarsSettings.Types.ClanWarSchedule clanWarSchedule = null,
        int battleRoundDuration = 0,
        int activeMapRefreshInterval = 0,
        scg::IList<global::Welrevel.Settings.ClanWarsSettings.Types.SettingsByThrone> settingsByThrone = null,
        global::Welrevel.Settings.ClanResourceRewardSettings rewardSettings = null,
        global::Welrevel.Settings.ClanWarsSettings.Types.RatingSettings ratingSettings = null) {
      this.requiredClanMembersForRequestSubmit_ = requiredClanMembersForRequestSubmit;
      this.minMembershipTimeToParticipation_ = minMembershipTimeToParticipation;
      this.clanWarChatSettings_ = clanWarChatSettings;
      this.clanWarSchedule_ = clanWarSchedule;
      this.battleRoundDuration_ = battleRoundDuration;
      this.activeMapRefreshInterval_ = activeMapRefreshInterval;
      // A given list is wrapped by ReadOnlyCollection rather than copied, so later changes to the
      // caller's IList show through.
      this.settingsByThrone_ = settingsByThrone == null ? pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.ClanWarsSettings.Types.SettingsByThrone>() : new sco::ReadOnlyCollection<global::Welrevel.Settings.ClanWarsSettings.Types.SettingsByThrone>(settingsByThrone);
      this.rewardSettings_ = rewardSettings;
      this.ratingSettings_ = ratingSettings;
    }

    /// <summary>
    /// Tags are the field number times 8 plus the wire type. Tags 8, 16, 40 and 48 are varint ints
    /// for fields 1, 2, 5 and 6. Tags 26, 34, 66 and 74 are length-delimited messages for fields 3,
    /// 4, 8 and 9, and 58 is the field-7 list. For example, field 9 gives 9 × 8 + 2 = 74.
    /// </summary>
    public ClanWarsSettings(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          // Tag 0 can never occur in valid input, so parsing stops with an exception.
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag ends this message when it is read as a group. Other unrecognized
            // tags are handed to ParseUnknownField.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          // The int fields are overwritten each time their tag appears, so the last value wins.
          case 8: { input.ReadInt32(out requiredClanMembersForRequestSubmit_); break; }
          case 16: { input.ReadInt32(out minMembershipTimeToParticipation_); break; }
          // ReadMessage parses the embedded bytes against the DefaultInstance prototype. Its
          // result is assigned, so a later occurrence of the same tag replaces the earlier
          // message.
          case 26: { clanWarChatSettings_ = input.ReadMessage(global::Welrevel.Settings.ClanWarsSettings.Types.ClanWarChatSettings.DefaultInstance, extensionRegistry); break; }
          case 34: { clanWarSchedule_ = input.ReadMessage(global::Welrevel.Settings.ClanWarsSettings.Types.ClanWarSchedule.DefaultInstance, extensionRegistry); break; }
          case 40: { input.ReadInt32(out battleRoundDuration_); break; }
          case 48: { input.ReadInt32(out activeMapRefreshInterval_); break; }
          // Each time tag 58 is met, the list is reassigned with the result of ReadMessageArray.
          case 58: { settingsByThrone_ = input.ReadMessageArray<global::Welrevel.Settings.ClanWarsSettings.Types.SettingsByThrone>(tag, global::Welrevel.Settings.ClanWarsSettings.Types.SettingsByThrone.DefaultInstance, extensionRegistry); break; }
          case 66: { rewardSettings_ = input.ReadMessage(global::Welrevel.Settings.ClanResourceRewardSettings.DefaultInstance, extensionRegistry); break; }
          case 74: { ratingSettings_ = input.ReadMessage(global::Welrevel.Settings.ClanWarsSettings.Types.RatingSettings.DefaultInstance, extensionRegistry); break; }
        }
      }
      // If tag 58 never appeared, the list is still null here and gets the shared empty
      // collection. The message fields are left null, which means absent.
      if (settingsByThrone_ == null) {
        settingsByThrone_ = pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.ClanWarsSettings.Types.SettingsByThrone>();
      }
    }

    /// <summary>
    /// Builds a new instance from the stream through the parsing constructor, passing the extension
    /// registry on unchanged.
    /// </summary>
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ClanWarsSettings(input, extensionRegistry);
    }

    public static ClanWarsSettings DefaultInstance { get { return defaultInstance; } }
    public override ClanWarsSettings DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    /// <summary>
    /// Holds the nested messages and the enum used by ClanWarsSettings fields. ActivityRating is
    /// itself the element type of RatingSettings.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Embedded as field 3. It carries two ints, fields 1 and 2, and both are always written.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class ClanWarChatSettings : pb::GeneratedMessageLite<ClanWarChatSettings> {
        private static readonly ClanWarChatSettings defaultInstance = new ClanWarChatSettings();

        /// <summary>
        /// Both default to 0 and have no absent state, so 0 and "not sent" look the same after
        /// parsing.
        /// </summary>
        private int chatFinishTimeSec_;
        private int messageCooldown_;

        /// <summary>
        /// Used only for the default instance, which has both ints at 0.
        /// </summary>
        private ClanWarChatSettings() {
        }

        public ClanWarChatSettings(
            int chatFinishTimeSec = 0,
            int messageCooldown = 0) {
          this.chatFinishTimeSec_ = chatFinishTimeSec;
          this.messageCooldown_ = messageCooldown;
        }

        /// <summary>
        /// Tag 8 is field 1 and tag 16 is field 2, both varints. Any other tag goes to the default
        /// branch.
        /// </summary>
        public ClanWarChatSettings(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              case 8: { input.ReadInt32(out chatFinishTimeSec_); break; }
              case 16: { input.ReadInt32(out messageCooldown_); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new ClanWarChatSettings(input, extensionRegistry);
        }

        public static ClanWarChatSettings DefaultInstance { get { return defaultInstance; } }
        public override ClanWarChatSettings DefaultInstanceForType { get { return DefaultInstance; } }

        public int ChatFinishTimeSec { get { return chatFinishTimeSec_; } }
        public int MessageCooldown { get { return messageCooldown_; } }

        /// <summary>
        /// Both ints are written even at 0, so a present chat settings message is always at least 4
        /// bytes long.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          output.WriteInt32(1, chatFinishTimeSec_);
          output.WriteInt32(2, messageCooldown_);
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        /// <summary>
        /// Worked example: chatFinishTimeSec 300 and messageCooldown 5 give (1 + 2) + (1 + 1) = 5
        /// bytes, since 300 needs a two-byte varint.
        /// </summary>
        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeInt32Size(1, chatFinishTimeSec_);
          size += pb::CodedOutputStream.ComputeInt32Size(2, messageCooldown_);
          return size;
        }

        public override int GetHashCode() { return 0; }

        /// <summary>
        /// Compares the two ints. Null or an object of another type gives false.
        /// </summary>
        public override bool Equals(object obj) {
          ClanWarChatSettings other = obj as ClanWarChatSettings;
          if (other == null) return false;
          if (!chatFinishTimeSec_.Equals(other.chatFinishTimeSec_)) return false;
          if (!messageCooldown_.Equals(other.messageCooldown_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("chat_finish_time_sec", true, chatFinishTimeSec_, writer);
          PrintField("message_cooldown", true, messageCooldown_, writer);
        }
      }

      /// <summary>
      /// Embedded as field 4, with one int stored as field 1.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class ClanWarSchedule : pb::GeneratedMessageLite<ClanWarSchedule> {
        private static readonly ClanWarSchedule defaultInstance = new ClanWarSchedule();

        private int battlesDuration_;

        private ClanWarSchedule() {
        }

        public ClanWarSchedule(
            int battlesDuration = 0) {
          this.battlesDuration_ = battlesDuration;
        }

        /// <summary>
        /// Only tag 8 (field 1, varint) is recognized. A repeated tag overwrites the value.
        /// </summary>
        public ClanWarSchedule(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              case 8: { input.ReadInt32(out battlesDuration_); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new ClanWarSchedule(input, extensionRegistry);
        }

        public static ClanWarSchedule DefaultInstance { get { return defaultInstance; } }
        public override ClanWarSchedule DefaultInstanceForType { get { return DefaultInstance; } }

        public int BattlesDuration { get { return battlesDuration_; } }

        /// <summary>
        /// The int is always written, so a present schedule body is never empty. A value of 0 still
        /// takes 2 bytes: one tag and one value byte.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          output.WriteInt32(1, battlesDuration_);
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        /// <summary>
        /// Counts the same single field that WriteTo emits, so the length prefix written by
        /// ClanWarsSettings matches.
        /// </summary>
        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeInt32Size(1, battlesDuration_);
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          ClanWarSchedule other = obj as ClanWarSchedule;
          if (other == null) return false;
          if (!battlesDuration_.Equals(other.battlesDuration_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("battles_duration", true, battlesDuration_, writer);
        }
      }

      /// <summary>
      /// Element type of the field-7 list, with two ints: throne as field 1 and placeSquadFoodPrice
      /// as field 2.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class SettingsByThrone : pb::GeneratedMessageLite<SettingsByThrone> {
        private static readonly SettingsByThrone defaultInstance = new SettingsByThrone();

        private int throne_;
        private int placeSquadFoodPrice_;

        private SettingsByThrone() {
        }

        public SettingsByThrone(
            int throne = 0,
            int placeSquadFoodPrice = 0) {
          this.throne_ = throne;
          this.placeSquadFoodPrice_ = placeSquadFoodPrice;
        }

        /// <summary>
        /// Tags 8 and 16 are fields 1 and 2 as varints. Any other tag goes to the default branch.
        /// </summary>
        public SettingsByThrone(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              case 8: { input.ReadInt32(out throne_); break; }
              case 16: { input.ReadInt32(out placeSquadFoodPrice_); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new SettingsByThrone(input, extensionRegistry);
        }

        public static SettingsByThrone DefaultInstance { get { return defaultInstance; } }
        public override SettingsByThrone DefaultInstanceForType { get { return DefaultInstance; } }

        public int Throne { get { return throne_; } }
        public int PlaceSquadFoodPrice { get { return placeSquadFoodPrice_; } }

        /// <summary>
        /// Both ints are written even at 0.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          output.WriteInt32(1, throne_);
          output.WriteInt32(2, placeSquadFoodPrice_);
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        /// <summary>
        /// Worked example: throne 3 and price 150 give 2 + 3 = 5 bytes, because 150 is above 127
        /// and needs two varint bytes.
        /// </summary>
        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeInt32Size(1, throne_);
          size += pb::CodedOutputStream.ComputeInt32Size(2, placeSquadFoodPrice_);
          return size;
        }

        public override int GetHashCode() { return 0; }

        /// <summary>
        /// Compares both ints, so two entries with the same throne but different prices are
        /// unequal.
        /// </summary>
        public override bool Equals(object obj) {
          SettingsByThrone other = obj as SettingsByThrone;
          if (other == null) return false;
          if (!throne_.Equals(other.throne_)) return false;
          if (!placeSquadFoodPrice_.Equals(other.placeSquadFoodPrice_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("throne", true, throne_, writer);
          PrintField("place_squad_food_price", true, placeSquadFoodPrice_, writer);
        }
      }

      /// <summary>
      /// Embedded as field 9. It holds one repeated field 1 of ActivityRating messages, handled the
      /// same way as the top-level list.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class RatingSettings : pb::GeneratedMessageLite<RatingSettings> {
        private static readonly RatingSettings defaultInstance = new RatingSettings();

        /// <summary>
        /// Holds the cached empty collection rather than null when the field is absent.
        /// </summary>
        private sco::ReadOnlyCollection<global::Welrevel.Settings.ClanWarsSettings.Types.ActivityRating> activityRatings_;

        private RatingSettings() {
          activityRatings_ = pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.ClanWarsSettings.Types.ActivityRating>();
        }

        public RatingSettings(
            scg::IList<global::Welrevel.Settings.ClanWarsSettings.Types.ActivityRating> activityRatings = null) {
          // A null argument becomes the cached empty list. A given list is wrapped, not copied.
          this.activityRatings_ = activityRatings == null ? pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.ClanWarsSettings.Types.ActivityRating>() : new sco::ReadOnlyCollection<global::Welrevel.Settings.ClanWarsSettings.Types.ActivityRating>(activityRatings);
        }

        /// <summary>
        /// Tag 10 is field 1 with wire type 2. Each occurrence reassigns the list with the result
        /// of ReadMessageArray, parsed against ActivityRating.DefaultInstance.
        /// </summary>
        public RatingSettings(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              case 10: { activityRatings_ = input.ReadMessageArray<global::Welrevel.Settings.ClanWarsSettings.Types.ActivityRating>(tag, global::Welrevel.Settings.ClanWarsSettings.Types.ActivityRating.DefaultInstance, extensionRegistry); break; }
            }
          }
          // If tag 10 never appeared, the list is still null here and receives the shared empty
          // collection.
          if (activityRatings_ == null) {
            activityRatings_ = pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.ClanWarsSettings.Types.ActivityRating>();
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new RatingSettings(input, extensionRegistry);
        }

        public static RatingSettings DefaultInstance { get { return defaultInstance; } }
        public override RatingSettings DefaultInstanceForType { get { return DefaultInstance; } }

        public bool ActivityRatingsNullOrEmpty { get { return activityRatings_.Count == 0; } }
        public sco::ReadOnlyCollection<global::Welrevel.Settings.ClanWarsSettings.Types.ActivityRating> ActivityRatingsList { get { return activityRatings_; } }

        /// <summary>
        /// An empty list writes nothing, and a reader rebuilds it as the empty collection.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          if (activityRatings_.Count > 0) { output.WriteMessageArray(1, activityRatings_); }
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        /// <summary>
        /// Each rating adds a tag, a length byte and the rating's own size. A BATTLE_WON rating of
        /// 50 has a 4-byte body, so it costs 6 bytes.
        /// </summary>
        private int CalcSerializedSize() {
          int size = 0;
          foreach (global::Welrevel.Settings.ClanWarsSettings.Types.ActivityRating element in activityRatings_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
          return size;
        }

        public override int GetHashCode() { return 0; }

        /// <summary>
        /// Compares by count and then by position with ActivityRating Equals, so order matters.
        /// </summary>
        public override bool Equals(object obj) {
          RatingSettings other = obj as RatingSettings;
          if (other == null) return false;
          if (activityRatings_.Count != other.activityRatings_.Count) return false;
          for (int ix = 0; ix < activityRatings_.Count; ix++) { if (!object.Equals(activityRatings_[ix], other.activityRatings_[ix])) return false; }
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("activity_ratings", activityRatings_, writer);
        }
      }

      /// <summary>
      /// Element type of RatingSettings, holding a ClanWarActivityType as field 1 and an int rating
      /// as field 2.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class ActivityRating : pb::GeneratedMessageLite<ActivityRating> {
        private static readonly ActivityRating defaultInstance = new ActivityRating();

        /// <summary>
        /// Initialized to SQUAD_PLACED because no enum member has the value 0. Left alone,
        /// default(ClanWarActivityType) would be 0, which names no member. The private constructor
        /// and the default instance keep this initializer.
        /// </summary>
        private global::Welrevel.Settings.ClanWarsSettings.Types.ClanWarActivityType type_ = global::Welrevel.Settings.ClanWarsSettings.Types.ClanWarActivityType.SQUAD_PLACED;
        private int rating_;

        private ActivityRating() {
        }

        /// <summary>
        /// The defaults match the field initializer, so new ActivityRating() from outside equals
        /// the default instance.
        /// </summary>
        public ActivityRating(
            global::Welrevel.Settings.ClanWarsSettings.Types.ClanWarActivityType type = global::Welrevel.Settings.ClanWarsSettings.Types.ClanWarActivityType.SQUAD_PLACED,
            int rating = 0) {
          this.type_ = type;
          this.rating_ = rating;
        }

        public ActivityRating(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              // Tag 8 is field 1, a varint enum read into type_ by reference. Tag 16 is field 2,
              // the rating.
              case 8: { input.ReadEnum(ref type_); break; }
              case 16: { input.ReadInt32(out rating_); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new ActivityRating(input, extensionRegistry);
        }

        public static ActivityRating DefaultInstance { get { return defaultInstance; } }
        public override ActivityRating DefaultInstanceForType { get { return DefaultInstance; } }

        public global::Welrevel.Settings.ClanWarsSettings.Types.ClanWarActivityType Type { get { return type_; } }
        public int Rating { get { return rating_; } }

        /// <summary>
        /// The enum goes out as its int value, so BATTLE_WON writes 2. Both fields are written even
        /// at their defaults.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          output.WriteEnum(1, (int) type_, type_);
          output.WriteInt32(2, rating_);
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        /// <summary>
        /// Worked example: BATTLE_WON with rating 50 gives (1 + 1) + (1 + 1) = 4 bytes. A negative
        /// rating would take 11 bytes for field 2.
        /// </summary>
        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeEnumSize(1, (int) type_);
          size += pb::CodedOutputStream.ComputeInt32Size(2, rating_);
          return size;
        }

        public override int GetHashCode() { return 0; }

        /// <summary>
        /// Compares the enum value and the rating. Null or an object of another type gives false.
        /// </summary>
        public override bool Equals(object obj) {
          ActivityRating other = obj as ActivityRating;
          if (other == null) return false;
          if (!type_.Equals(other.type_)) return false;
          if (!rating_.Equals(other.rating_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("type", true, type_, writer);
          PrintField("rating", true, rating_, writer);
        }
      }

      /// <summary>
      /// Numbered from 1. Values travel as their ints through WriteEnum and ComputeEnumSize, so
      /// renumbering a member changes what stored data means.
      /// </summary>
      public enum ClanWarActivityType {
        SQUAD_PLACED = 1,
        BATTLE_WON = 2,
        BATTLE_LOST = 3,
      }

    }
    #endregion

    public int RequiredClanMembersForRequestSubmit { get { return requiredClanMembersForRequestSubmit_; } }
    public int MinMembershipTimeToParticipation { get { return minMembershipTimeToParticipation_; } }
    /// <summary>
    /// Returns null when field 3 was absent. The same holds for the other message-typed getters, so
    /// check before reading nested values.
    /// </summary>
    public global::Welrevel.Settings.ClanWarsSettings.Types.ClanWarChatSettings ClanWarChatSettings { get { return clanWarChatSettings_; } }
    public global::Welrevel.Settings.ClanWarsSettings.Types.ClanWarSchedule ClanWarSchedule { get { return clanWarSchedule_; } }
    public int BattleRoundDuration { get { return battleRoundDuration_; } }
    public int ActiveMapRefreshInterval { get { return activeMapRefreshInterval_; } }
    /// <summary>
    /// True when the field-7 list has no elements. It reads Count directly.
    /// </summary>
    public bool SettingsByThroneNullOrEmpty { get { return settingsByThrone_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Welrevel.Settings.ClanWarsSettings.Types.SettingsByThrone> SettingsByThroneList { get { return settingsByThrone_; } }
    public global::Welrevel.Settings.ClanResourceRewardSettings RewardSettings { get { return rewardSettings_; } }
    public global::Welrevel.Settings.ClanWarsSettings.Types.RatingSettings RatingSettings { get { return ratingSettings_; } }

    /// <summary>
    /// Writes fields in number order 1 to 9. Ints are always written, messages only when non-null,
    /// and the list only when non-empty.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, requiredClanMembersForRequestSubmit_);
      output.WriteInt32(2, minMembershipTimeToParticipation_);
      // A null message writes nothing and is read back as null, so its absence survives a round
      // trip.
      if (clanWarChatSettings_ != null) { output.WriteMessage(3, clanWarChatSettings_); }
      if (clanWarSchedule_ != null) { output.WriteMessage(4, clanWarSchedule_); }
      output.WriteInt32(5, battleRoundDuration_);
      output.WriteInt32(6, activeMapRefreshInterval_);
      // An empty list emits nothing. Otherwise each entry goes out under field 7.
      if (settingsByThrone_.Count > 0) { output.WriteMessageArray(7, settingsByThrone_); }
      if (rewardSettings_ != null) { output.WriteMessage(8, rewardSettings_); }
      if (ratingSettings_ != null) { output.WriteMessage(9, ratingSettings_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Must count exactly what WriteTo writes. With every int 0 and nothing else set, the size is 4
    /// × 2 = 8 bytes. Each non-null embedded message adds its tag, a length varint and its body.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, requiredClanMembersForRequestSubmit_);
      size += pb::CodedOutputStream.ComputeInt32Size(2, minMembershipTimeToParticipation_);
      if (clanWarChatSettings_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(3, clanWarChatSettings_); }
      if (clanWarSchedule_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(4, clanWarSchedule_); }
      size += pb::CodedOutputStream.ComputeInt32Size(5, battleRoundDuration_);
      size += pb::CodedOutputStream.ComputeInt32Size(6, activeMapRefreshInterval_);
      // Every element adds a field-7 tag, a length byte and its own size. One entry with throne 3
      // and price 150 adds 1 + 1 + 5 = 7 bytes.
      foreach (global::Welrevel.Settings.ClanWarsSettings.Types.SettingsByThrone element in settingsByThrone_) { size += pb::CodedOutputStream.ComputeMessageSize(7, element); }
      if (rewardSettings_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(8, rewardSettings_); }
      if (ratingSettings_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(9, ratingSettings_); }
      return size;
    }

    /// <summary>
    /// Returns the same value for every instance, which keeps it consistent with Equals.
    /// </summary>
    public override int GetHashCode() { return 0; }

    /// <summary>
    /// Embedded messages are compared with object.Equals, so two nulls match and otherwise the
    /// nested type's own Equals decides. The list is compared in order.
    /// </summary>
    public override bool Equals(object obj) {
      ClanWarsSettings other = obj as ClanWarsSettings;
      if (other == null) return false;
      if (!requiredClanMembersForRequestSubmit_.Equals(other.requiredClanMembersForRequestSubmit_)) return false;
      if (!minMembershipTimeToParticipation_.Equals(other.minMembershipTimeToParticipation_)) return false;
      if (!object.Equals(clanWarChatSettings_, other.clanWarChatSettings_)) return false;
      if (!object.Equals(clanWarSchedule_, other.clanWarSchedule_)) return false;
      if (!battleRoundDuration_.Equals(other.battleRoundDuration_)) return false;
      if (!activeMapRefreshInterval_.Equals(other.activeMapRefreshInterval_)) return false;
      if (settingsByThrone_.Count != other.settingsByThrone_.Count) return false;
      for (int ix = 0; ix < settingsByThrone_.Count; ix++) { if (!object.Equals(settingsByThrone_[ix], other.settingsByThrone_[ix])) return false; }
      if (!object.Equals(rewardSettings_, other.rewardSettings_)) return false;
      if (!object.Equals(ratingSettings_, other.ratingSettings_)) return false;
      return true;
    }

    /// <summary>
    /// Prints each field under its wire field name. The presence flag hides message fields that are
    /// null.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("required_clan_members_for_request_submit", true, requiredClanMembersForRequestSubmit_, writer);
      PrintField("min_membership_time_to_participation", true, minMembershipTimeToParticipation_, writer);
      PrintField("clan_war_chat_settings", clanWarChatSettings_ != null, clanWarChatSettings_, writer);
      PrintField("clan_war_schedule", clanWarSchedule_ != null, clanWarSchedule_, writer);
      PrintField("battle_round_duration", true, battleRoundDuration_, writer);
      PrintField("active_map_refresh_interval", true, activeMapRefreshInterval_, writer);
      PrintField("settings_by_throne", settingsByThrone_, writer);
      PrintField("reward_settings", rewardSettings_ != null, rewardSettings_, writer);
      PrintField("rating_settings", ratingSettings_ != null, ratingSettings_, writer);
    }
  }
}

#endregion Designer generated code

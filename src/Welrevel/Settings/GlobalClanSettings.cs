/*
 * Holds clan-wide settings as an immutable protocol buffer message and converts it to and from the
 * wire format. GlobalClanSettings is built in one of two ways: from explicit values, where null
 * lists become shared empty collections, or by a constructor that reads tags from a coded stream
 * until the stream ends. Nested ClanRoleDefinition messages carry per-role permission flags and
 * are parsed the same way. WriteTo and SerializedSize walk the fields in the same order and must
 * agree on which fields are skipped. Each class keeps one static default instance, which the
 * parsing calls pass as the prototype for nested reads.
 */
using pb = global::Google.ProtocolBuffers;

namespace Welrevel.Settings {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GlobalClanSettings : Google.ProtocolBuffers.GeneratedMessageLite<GlobalClanSettings> {
    /// <summary>
    /// Shared instance returned by DefaultInstance, built once in the static constructor before any
    /// instance member can be used.
    /// </summary>
    private static readonly GlobalClanSettings defaultInstance;
    
    private readonly global::Welrevel.Settings.IntRange nameLength_;
    private readonly global::Welrevel.Settings.IntRange descriptionLength_;
    private readonly global::Welrevel.Settings.Resources createClanPrice_;
    /// <summary>
    /// Whenever no list is given or parsed, the constructors substitute a cached empty collection,
    /// so RolesNullOrEmpty, SerializedSize and Equals read Count without a null check.
    /// </summary>
    private readonly global::System.Collections.ObjectModel.ReadOnlyCollection<global::Welrevel.Settings.GlobalClanSettings.Types.ClanRoleDefinition> roles_;
    private readonly int maxClanMembersCount_;
    private readonly int maxHighRanksCount_;
    private readonly int joinRequestTimeToLive_;
    private readonly int inviteRequestsTimeToLive_;
    private readonly global::System.Collections.ObjectModel.ReadOnlyCollection<int> minClanRatingIntervals_;
    /// <summary>
    /// The field initializer runs before every constructor body, so the value starts at 86400 in
    /// all three constructors and changes only when a value is passed in or field 19 is read.
    /// </summary>
    private readonly int resetDonationPeriodSeconds_ = 86400;
    private readonly int kickFromClanNotificationTimeToLive_;
    private readonly global::Welrevel.Settings.ClanDonateSettings clanDonateSetting_;
    /// <summary>
    /// Records whether field 19 was supplied, since a plain int cannot show absence; the flag
    /// decides whether WriteTo and SerializedSize include the field and whether Equals compares its
    /// value.
    /// </summary>
    private readonly bool hasResetDonationPeriodSeconds;
    private readonly global::Welrevel.Settings.ClanDuelSettings duelSettings_;
    private readonly int maxMessageOfTheDayLength_;
    private readonly int joinDeclinedNotificationTimeToLive_;

    /// <summary>
    /// Leaves every scalar at its initializer value and both lists as cached empty collections, so
    /// the no-null rule for the lists holds here too.
    /// </summary>
    private GlobalClanSettings() {
      roles_ = Google.ProtocolBuffers.ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.GlobalClanSettings.Types.ClanRoleDefinition>();
      minClanRatingIntervals_ = Google.ProtocolBuffers.ReadOnlyCollectionsCache.Get<int>();
    }
    
    /// <summary>
    /// Copies each argument into its readonly field; only the two lists and the reset period need
    /// special handling, and nested messages stay null when null is passed, which the Has
    /// properties then report as absent.
    /// </summary>
    public GlobalClanSettings(
        global::Welrevel.Settings.IntRange _nameLength,
        global::Welrevel.Settings.IntRange _descriptionLength,
        global::Welrevel.Settings.Resources _createClanPrice,
        int _maxClanMembersCount,
        int _maxHighRanksCount,
        int _joinRequestTimeToLive,
        int _inviteRequestsTimeToLive,
        int _kickFromClanNotificationTimeToLive,
        int _joinDeclinedNotificationTimeToLive,
        int _maxMessageOfTheDayLength,
        global::System.Collections.Generic.IList<global::Welrevel.Settings.GlobalClanSettings.Types.ClanRoleDefinition> _roles,
        global::System.Collections.Generic.IList<int> _minClanRatingIntervals,
        global::Welrevel.Settings.ClanDonateSettings _clanDonateSetting,
        int? _resetDonationPeriodSeconds,
        global::Welrevel.Settings.ClanDuelSettings _duelSettings) {
      nameLength_ = _nameLength;
      descriptionLength_ = _descriptionLength;
      createClanPrice_ = _createClanPrice;
      // ReadOnlyCollection wraps the caller's list without copying it, so later changes to that
      // list show through this message; null becomes the cached empty collection instead.
      roles_ = _roles == null ? Google.ProtocolBuffers.ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.GlobalClanSettings.Types.ClanRoleDefinition>() : new global::System.Collections.ObjectModel.ReadOnlyCollection<global::Welrevel.Settings.GlobalClanSettings.Types.ClanRoleDefinition>(_roles);
      maxClanMembersCount_ = _maxClanMembersCount;
      maxHighRanksCount_ = _maxHighRanksCount;
      joinRequestTimeToLive_ = _joinRequestTimeToLive;
      inviteRequestsTimeToLive_ = _inviteRequestsTimeToLive;
      minClanRatingIntervals_ = _minClanRatingIntervals == null ? Google.ProtocolBuffers.ReadOnlyCollectionsCache.Get<int>() : new global::System.Collections.ObjectModel.ReadOnlyCollection<int>(_minClanRatingIntervals);
      kickFromClanNotificationTimeToLive_ = _kickFromClanNotificationTimeToLive;
      joinDeclinedNotificationTimeToLive_ = _joinDeclinedNotificationTimeToLive;
      clanDonateSetting_ = _clanDonateSetting;
      // Null leaves the 86400 initializer in place with the flag false; passing 3600, for example,
      // stores 3600 and sets the flag so that field 19 is written.
      if (_resetDonationPeriodSeconds != null) {
        resetDonationPeriodSeconds_ = _resetDonationPeriodSeconds.Value;
        hasResetDonationPeriodSeconds = true;
      }
      duelSettings_ = _duelSettings;
      maxMessageOfTheDayLength_ = _maxMessageOfTheDayLength;
    }
    
    /// <summary>
    /// Reads tag after tag until ReadTag reports the end, stores each recognised field and hands
    /// any other tag to ParseUnknownField. Fields that never appear keep their defaults: null for
    /// messages, zero for ints and 86400 for the reset period.
    /// </summary>
    public GlobalClanSettings(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        // A zero tag is never valid on the wire, so it is rejected rather than treated as field 0.
        if(tag == 0) {
          throw pb::InvalidProtocolBufferException.InvalidTag();
        }
        
        switch (tag) {
          default: {
            // An end-group tag ends this message when it is embedded as a group, so parsing
            // returns at once.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              input.CheckLastTagZero();
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          // Each case value is the field number shifted left three bits plus the wire type: 10 is
          // 1 × 8 + 2, field 1 length-delimited, so nameLength is read as a nested IntRange.
          case 10: {
            nameLength_ = input.ReadMessage<global::Welrevel.Settings.IntRange>(global::Welrevel.Settings.IntRange.DefaultInstance, extensionRegistry);
            break;
          }
          case 18: {
            descriptionLength_ = input.ReadMessage<global::Welrevel.Settings.IntRange>(global::Welrevel.Settings.IntRange.DefaultInstance, extensionRegistry);
            break;
          }
          case 26: {
            createClanPrice_ = input.ReadMessage<global::Welrevel.Settings.Resources>(global::Welrevel.Settings.Resources.DefaultInstance, extensionRegistry);
            break;
          }
          case 58: {
            // 58 is 7 × 8 + 2, field 7 length-delimited, with each role arriving as a nested
            // message parsed against the ClanRoleDefinition default instance.
            roles_ = input.ReadMessageArray<global::Welrevel.Settings.GlobalClanSettings.Types.ClanRoleDefinition>(tag, global::Welrevel.Settings.GlobalClanSettings.Types.ClanRoleDefinition.DefaultInstance, extensionRegistry);
            break;
          }
          // 64 is 8 × 8 + 0, field 8 as a varint; the remaining int cases follow the same pattern,
          // for example 88 for field 11 and 168 for field 21.
          case 64: {
            input.ReadInt32(out maxClanMembersCount_);
            break;
          }
          case 72: {
            input.ReadInt32(out maxHighRanksCount_);
            break;
          }
          case 88: {
            input.ReadInt32(out joinRequestTimeToLive_);
            break;
          }
          case 104: {
            input.ReadInt32(out inviteRequestsTimeToLive_);
            break;
          }
          // Field 14 is accepted in both encodings: 112 (14 × 8 + 0) carries one varint per tag,
          // and 114 (14 × 8 + 2) carries a length-delimited packed block of varints.
          case 112:
          case 114: {
            minClanRatingIntervals_ = input.ReadInt32Array(tag);
            break;
          }
          case 120: {
            input.ReadInt32(out kickFromClanNotificationTimeToLive_);
            break;
          }
          case 128: {
            input.ReadInt32(out joinDeclinedNotificationTimeToLive_);
            break;
          }
          // 146 is 18 × 8 + 2. Fields 4, 5, 6, 10, 12 and 17 have no case, so their tags fall to
          // the default branch.
          case 146: {
            clanDonateSetting_ = input.ReadMessage<global::Welrevel.Settings.ClanDonateSettings>(global::Welrevel.Settings.ClanDonateSettings.DefaultInstance, extensionRegistry);
            break;
          }
          // The result of ReadInt32 sets the has-flag, so the flag is true exactly when field 19
          // was read; the other int fields ignore that result.
          case 152: {
            hasResetDonationPeriodSeconds = input.ReadInt32(out resetDonationPeriodSeconds_);
            break;
          }
          case 162: {
            duelSettings_ = input.ReadMessage<global::Welrevel.Settings.ClanDuelSettings>(global::Welrevel.Settings.ClanDuelSettings.DefaultInstance, extensionRegistry);
            break;
          }
          case 168: {
            input.ReadInt32(out maxMessageOfTheDayLength_);
            break;
          }
        }
      }
      
      // Fields 7 and 14 may never appear in the input, which leaves these lists null; swapping in
      // the cached empty collections keeps the no-null rule the getters rely on.
      if (roles_ == null) roles_ = Google.ProtocolBuffers.ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.GlobalClanSettings.Types.ClanRoleDefinition>();
      if (minClanRatingIntervals_ == null) minClanRatingIntervals_ = Google.ProtocolBuffers.ReadOnlyCollectionsCache.Get<int>();
      // Checks that reading ended at a zero tag, meaning the input ran out, rather than stopping
      // inside the message.
      input.CheckLastTagZero();
    }
    /// <summary>
    /// Parsing calls in this file pass DefaultInstance as the prototype, and this override builds
    /// the fresh instance from the stream.
    /// </summary>
    public override Google.ProtocolBuffers.IMessageLite Create(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return new GlobalClanSettings(input, extensionRegistry);
    }
    
    public static GlobalClanSettings DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override GlobalClanSettings DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    static GlobalClanSettings() {
       // Passes 86400 explicitly, so unlike a message parsed without field 19, the default
       // instance reports HasResetDonationPeriodSeconds as true and writes field 19.
       defaultInstance = new GlobalClanSettings(null, null, null, 0, 0, 0, 0, 0, 0, 0, null, null, null, 86400, null);
       object.ReferenceEquals(global::Welrevel.Settings.Clan.Descriptor, null); // Force the file builder to be executed
    }
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class ClanRoleDefinition : Google.ProtocolBuffers.GeneratedMessageLite<ClanRoleDefinition> {
        private static readonly ClanRoleDefinition defaultInstance;
      
        private readonly global::Welrevel.ServerInteraction.ClanMemberRole role_;
        private readonly bool canEditClan_;
        private readonly string name_;
        private readonly bool canInviteAndAcceptNewMembers_;
        private readonly bool canStartAndCancelClanWars_;
        private readonly bool canEditClanWarsMap_;
        private readonly bool canDistributeClanRewards_;
        private readonly bool canSetMessageOfTheDay_;

  private ClanRoleDefinition() {}

        public ClanRoleDefinition(
            global::Welrevel.ServerInteraction.ClanMemberRole _role,
            bool _canEditClan,
            string _name,
            bool _canInviteAndAcceptNewMembers,
            bool _canStartAndCancelClanWars,
            bool _canEditClanWarsMap,
            bool _canDistributeClanRewards,
            bool _canSetMessageOfTheDay) {
          role_ = _role;
          canEditClan_ = _canEditClan;
          name_ = _name;
          canInviteAndAcceptNewMembers_ = _canInviteAndAcceptNewMembers;
          canStartAndCancelClanWars_ = _canStartAndCancelClanWars;
          canEditClanWarsMap_ = _canEditClanWarsMap;
          canDistributeClanRewards_ = _canDistributeClanRewards;
          canSetMessageOfTheDay_ = _canSetMessageOfTheDay;
        }

        /// <summary>
        /// Uses the same loop as the outer parser. 8 is field 1 as a varint enum, 26 is field 3 as
        /// a length-delimited string, and 16 and 32 to 64 are varint booleans for fields 2 and 4 to
        /// 8; any other tag goes to ParseUnknownField.
        /// </summary>
        public ClanRoleDefinition(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          uint tag;
          while (input.ReadTag(out tag)) {
            if(tag == 0) {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            
            switch (tag) {
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  input.CheckLastTagZero();
                  return;
                }
                ParseUnknownField(input, extensionRegistry, tag);
                break;
              }
              case 8: {
                input.ReadEnum(ref role_);
                break;
              }
              case 16: {
                input.ReadBool(out canEditClan_);
                break;
              }
              case 26: {
                input.ReadString(out name_);
                break;
              }
              case 32: {
                input.ReadBool(out canInviteAndAcceptNewMembers_);
                break;
              }
              case 40: {
                input.ReadBool(out canStartAndCancelClanWars_);
                break;
              }
              case 48: {
                input.ReadBool(out canEditClanWarsMap_);
                break;
              }
              case 56: {
                input.ReadBool(out canDistributeClanRewards_);
                break;
              }
              case 64: {
                input.ReadBool(out canSetMessageOfTheDay_);
                break;
              }
            }
          }
          input.CheckLastTagZero();
        }
        
        static ClanRoleDefinition() {
          // The default role is NO_ROLE with every permission off and a null name.
          defaultInstance = new ClanRoleDefinition(global::Welrevel.ServerInteraction.ClanMemberRole.NO_ROLE, false, null, false, false, false, false, false);
          object.ReferenceEquals(global::Welrevel.Settings.Clan.Descriptor, null);
        }
        
        public override Google.ProtocolBuffers.IMessageLite Create(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
          return new ClanRoleDefinition(input, extensionRegistry);
        }
        
        public static ClanRoleDefinition DefaultInstance {
          get { return defaultInstance; }
        }
        
        public override ClanRoleDefinition DefaultInstanceForType {
          get { return DefaultInstance; }
        }

        public global::Welrevel.ServerInteraction.ClanMemberRole Role {
          get { return role_; }
        }

        public bool CanEditClan {
          get { return canEditClan_; }
        }

        public string Name {
          get { return name_; }
        }

        public bool CanInviteAndAcceptNewMembers {
          get { return canInviteAndAcceptNewMembers_; }
        }

        public bool CanStartAndCancelClanWars {
          get { return canStartAndCancelClanWars_; }
        }

        public bool CanEditClanWarsMap {
          get { return canEditClanWarsMap_; }
        }

        public bool CanDistributeClanRewards {
          get { return canDistributeClanRewards_; }
        }

        public bool CanSetMessageOfTheDay {
          get { return canSetMessageOfTheDay_; }
        }
        #region Lite runtime methods
        /// <summary>
        /// Writes all eight fields, even false flags, in field-number order; CalcSerializedSize
        /// counts the same eight fields.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          int size = SerializedSize;
          output.WriteEnum(1, (int) Role, Role);
          output.WriteBool(2, canEditClan_);
          output.WriteString(3, name_);
          output.WriteBool(4, canInviteAndAcceptNewMembers_);
          output.WriteBool(5, canStartAndCancelClanWars_);
          output.WriteBool(6, canEditClanWarsMap_);
          output.WriteBool(7, canDistributeClanRewards_);
          output.WriteBool(8, canSetMessageOfTheDay_);
        }
        
        public override int SerializedSize {
          get { return CalcSerializedSize (); }
        }
        
        /// <summary>
        /// Recomputed on every SerializedSize read rather than cached; each bool adds one tag byte
        /// and one value byte.
        /// </summary>
        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Role);
          size += pb::CodedOutputStream.ComputeBoolSize(2, canEditClan_);
          size += pb::CodedOutputStream.ComputeStringSize(3, name_);
          size += pb::CodedOutputStream.ComputeBoolSize(4, canInviteAndAcceptNewMembers_);
          size += pb::CodedOutputStream.ComputeBoolSize(5, canStartAndCancelClanWars_);
          size += pb::CodedOutputStream.ComputeBoolSize(6, canEditClanWarsMap_);
          size += pb::CodedOutputStream.ComputeBoolSize(7, canDistributeClanRewards_);
          size += pb::CodedOutputStream.ComputeBoolSize(8, canSetMessageOfTheDay_);
          return size;
        }
        
        /// <summary>
        /// Every instance hashes to zero, which keeps the hash consistent with Equals whatever the
        /// field values.
        /// </summary>
        public override int GetHashCode() {
          int hash = 0;
          return hash;
        }
        
        /// <summary>
        /// Compares fields one by one and stops at the first difference; the string comparison uses
        /// C# value equality, so two names read separately match when their characters match.
        /// </summary>
        public override bool Equals(object obj) {
          ClanRoleDefinition other = obj as ClanRoleDefinition;
          if (other == null) return false;
          if (role_ != other.role_) return false;
          if (canEditClan_ != other.canEditClan_) return false;
          if (name_ != other.name_) return false;
          if (canInviteAndAcceptNewMembers_ != other.canInviteAndAcceptNewMembers_) return false;
          if (canStartAndCancelClanWars_ != other.canStartAndCancelClanWars_) return false;
          if (canEditClanWarsMap_ != other.canEditClanWarsMap_) return false;
          if (canDistributeClanRewards_ != other.canDistributeClanRewards_) return false;
          if (canSetMessageOfTheDay_ != other.canSetMessageOfTheDay_) return false;
          return true;
        }
        /// <summary>
        /// Every field is printed, because each call passes true as the presence flag.
        /// </summary>
        public override void PrintTo(global::System.Text.StringBuilder writer) {
          PrintField("role", true, role_, writer);
          PrintField("canEditClan", true, canEditClan_, writer);
          PrintField("name", true, name_, writer);
          PrintField("canInviteAndAcceptNewMembers", true, canInviteAndAcceptNewMembers_, writer);
          PrintField("canStartAndCancelClanWars", true, canStartAndCancelClanWars_, writer);
          PrintField("canEditClanWarsMap", true, canEditClanWarsMap_, writer);
          PrintField("canDistributeClanRewards", true, canDistributeClanRewards_, writer);
          PrintField("canSetMessageOfTheDay", true, canSetMessageOfTheDay_, writer);
        }
        #endregion
      }

    }
    #endregion

    public global::Welrevel.Settings.IntRange NameLength {
      get { return nameLength_; }
    }

    public global::Welrevel.Settings.IntRange DescriptionLength {
      get { return descriptionLength_; }
    }

    public global::Welrevel.Settings.Resources CreateClanPrice {
      get { return createClanPrice_; }
    }

    /// <summary>
    /// Reads Count directly, relying on roles_ never being null after construction.
    /// </summary>
    public bool RolesNullOrEmpty {
      get { return roles_.Count == 0; }
    }
    public global::System.Collections.ObjectModel.ReadOnlyCollection<global::Welrevel.Settings.GlobalClanSettings.Types.ClanRoleDefinition> RolesList {
      get { return roles_; }
    }

    public int MaxClanMembersCount {
      get { return maxClanMembersCount_; }
    }

    public int MaxHighRanksCount {
      get { return maxHighRanksCount_; }
    }

    public int JoinRequestTimeToLive {
      get { return joinRequestTimeToLive_; }
    }

    public int InviteRequestsTimeToLive {
      get { return inviteRequestsTimeToLive_; }
    }

    public bool MinClanRatingIntervalsNullOrEmpty {
      get { return minClanRatingIntervals_.Count == 0; }
    }
    public global::System.Collections.ObjectModel.ReadOnlyCollection<int> MinClanRatingIntervalsList {
      get { return minClanRatingIntervals_; }
    }

    public int KickFromClanNotificationTimeToLive {
      get { return kickFromClanNotificationTimeToLive_; }
    }

    public int JoinDeclinedNotificationTimeToLive {
      get { return joinDeclinedNotificationTimeToLive_; }
    }

    /// <summary>
    /// Presence of a nested message is only a null check, with no separate flag as for field 19.
    /// </summary>
    public bool HasClanDonateSetting {
      get { return clanDonateSetting_ != null; }
    }
    public global::Welrevel.Settings.ClanDonateSettings ClanDonateSetting {
      get { return clanDonateSetting_; }
    }

    public bool HasResetDonationPeriodSeconds {
      get { return hasResetDonationPeriodSeconds; }
    }
    /// <summary>
    /// Returns 86400 when HasResetDonationPeriodSeconds is false.
    /// </summary>
    public int ResetDonationPeriodSeconds {
      get { return resetDonationPeriodSeconds_; }
    }

    public bool HasDuelSettings {
      get { return duelSettings_ != null; }
    }
    public global::Welrevel.Settings.ClanDuelSettings DuelSettings {
      get { return duelSettings_; }
    }

    public int MaxMessageOfTheDayLength {
      get { return maxMessageOfTheDayLength_; }
    }
    /// <summary>
    /// Writes fields in ascending field-number order. Nested messages are skipped when null, lists
    /// when empty, and the reset period unless it is flagged, but plain int fields are written even
    /// when zero.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      if (nameLength_ != null) {
        output.WriteMessage(1, NameLength);
      }
      if (descriptionLength_ != null) {
        output.WriteMessage(2, DescriptionLength);
      }
      if (createClanPrice_ != null) {
        output.WriteMessage(3, CreateClanPrice);
      }
      // An empty list writes nothing, and SerializedSize matches this because its loop adds
      // nothing for zero elements.
      if (roles_ != null && roles_.Count > 0) {
        output.WriteMessageArray(7, RolesList);
      }
      output.WriteInt32(8, maxClanMembersCount_);
      output.WriteInt32(9, maxHighRanksCount_);
      output.WriteInt32(11, joinRequestTimeToLive_);
      output.WriteInt32(13, inviteRequestsTimeToLive_);
      if(minClanRatingIntervals_ != null && minClanRatingIntervals_.Count > 0) {
        output.WriteInt32Array(14, MinClanRatingIntervalsList);
      }
      output.WriteInt32(15, kickFromClanNotificationTimeToLive_);
      output.WriteInt32(16, joinDeclinedNotificationTimeToLive_);
      if (clanDonateSetting_ != null) {
        output.WriteMessage(18, ClanDonateSetting);
      }
      if (hasResetDonationPeriodSeconds) {
        output.WriteInt32(19, resetDonationPeriodSeconds_);
      }
      if (duelSettings_ != null) {
        output.WriteMessage(20, DuelSettings);
      }
      output.WriteInt32(21, maxMessageOfTheDayLength_);
    }
    
    /// <summary>
    /// Must count exactly the bytes WriteTo emits. For example, a message built from nulls and
    /// zeros except maxClanMembersCount = 5, with no reset period, totals 16 bytes. Fields 8, 9,
    /// 11, 13 and 15 take two bytes each: one tag byte and one value byte. Fields 16 and 21 take
    /// three each, because their tags 128 and 168 need two varint bytes.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = 0;
        if (nameLength_ != null) {
          size += pb::CodedOutputStream.ComputeMessageSize(1, NameLength);
        }
        if (descriptionLength_ != null) {
          size += pb::CodedOutputStream.ComputeMessageSize(2, DescriptionLength);
        }
        if (createClanPrice_ != null) {
          size += pb::CodedOutputStream.ComputeMessageSize(3, CreateClanPrice);
        }
        if (roles_ != null) {
          foreach (global::Welrevel.Settings.GlobalClanSettings.Types.ClanRoleDefinition element in RolesList) {
            size += pb::CodedOutputStream.ComputeMessageSize(7, element);
          }
        }
        size += pb::CodedOutputStream.ComputeInt32Size(8, maxClanMembersCount_);
        size += pb::CodedOutputStream.ComputeInt32Size(9, maxHighRanksCount_);
        size += pb::CodedOutputStream.ComputeInt32Size(11, joinRequestTimeToLive_);
        size += pb::CodedOutputStream.ComputeInt32Size(13, inviteRequestsTimeToLive_);
        {
          int dataSize = 0;
          foreach (int element in MinClanRatingIntervalsList) {
            dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
          }
          size += dataSize;
          size += 1 * minClanRatingIntervals_.Count;
        }
        size += pb::CodedOutputStream.ComputeInt32Size(15, kickFromClanNotificationTimeToLive_);
        size += pb::CodedOutputStream.ComputeInt32Size(16, joinDeclinedNotificationTimeToLive_);
        if (clanDonateSetting_ != null) {
          size += pb::CodedOutputStream.ComputeMessageSize(18, ClanDonateSetting);
        }
        if (hasResetDonationPeriodSeconds) {
          size += pb::CodedOutputStream.ComputeInt32Size(19, resetDonationPeriodSeconds_);
        }
        if (duelSettings_ != null) {
          size += pb::CodedOutputStream.ComputeMessageSize(20, DuelSettings);
        }
        size += pb::CodedOutputStream.ComputeInt32Size(21, maxMessageOfTheDayLength_);
        return size;
      }
    }
    
    public override int GetHashCode() {
      int hash = 0;
      return hash;
    }
    
    /// <summary>
    /// Nested messages are equal when both are null or their Equals agrees. Lists must match in
    /// length and order, so the same roles in a different order compare unequal.
    /// </summary>
    public override bool Equals(object obj) {
      GlobalClanSettings other = obj as GlobalClanSettings;
      if (other == null) return false;
      if (nameLength_ == null ? other.nameLength_ != null : !nameLength_.Equals(other.nameLength_)) return false;
      if (descriptionLength_ == null ? other.descriptionLength_ != null : !descriptionLength_.Equals(other.descriptionLength_)) return false;
      if (createClanPrice_ == null ? other.createClanPrice_ != null : !createClanPrice_.Equals(other.createClanPrice_)) return false;
      if(roles_.Count != other.roles_.Count) return false;
      for (int ix = 0; ix < roles_.Count; ix++) {
        if (!roles_[ix].Equals(other.roles_[ix])) return false;
      }
      if (maxClanMembersCount_ != other.maxClanMembersCount_) return false;
      if (maxHighRanksCount_ != other.maxHighRanksCount_) return false;
      if (joinRequestTimeToLive_ != other.joinRequestTimeToLive_) return false;
      if (inviteRequestsTimeToLive_ != other.inviteRequestsTimeToLive_) return false;
      if(minClanRatingIntervals_.Count != other.minClanRatingIntervals_.Count) return false;
      for (int ix = 0; ix < minClanRatingIntervals_.Count; ix++) {
        if (minClanRatingIntervals_[ix] != other.minClanRatingIntervals_[ix]) return false;
      }
      if (kickFromClanNotificationTimeToLive_ != other.kickFromClanNotificationTimeToLive_) return false;
      if (joinDeclinedNotificationTimeToLive_ != other.joinDeclinedNotificationTimeToLive_) return false;
      if (clanDonateSetting_ == null ? other.clanDonateSetting_ != null : !clanDonateSetting_.Equals(other.clanDonateSetting_)) return false;
      // The values are compared only when both sides have the flag set, so two unflagged messages
      // pass this check whatever they store.
      if (hasResetDonationPeriodSeconds != other.hasResetDonationPeriodSeconds || (hasResetDonationPeriodSeconds && !resetDonationPeriodSeconds_.Equals(other.resetDonationPeriodSeconds_))) return false;
      if (duelSettings_ == null ? other.duelSettings_ != null : !duelSettings_.Equals(other.duelSettings_)) return false;
      if (maxMessageOfTheDayLength_ != other.maxMessageOfTheDayLength_) return false;
      return true;
    }
    
    /// <summary>
    /// Optional messages and the reset period print only when present, ints print always, and the
    /// two lists go to the collection overload of PrintField.
    /// </summary>
    public override void PrintTo(global::System.Text.StringBuilder writer) {
      PrintField("nameLength", true, nameLength_, writer);
      PrintField("descriptionLength", true, descriptionLength_, writer);
      PrintField("createClanPrice", true, createClanPrice_, writer);
      PrintField("roles", roles_, writer);
      PrintField("maxClanMembersCount", true, maxClanMembersCount_, writer);
      PrintField("maxHighRanksCount", true, maxHighRanksCount_, writer);
      PrintField("joinRequestTimeToLive", true, joinRequestTimeToLive_, writer);
      PrintField("inviteRequestsTimeToLive", true, inviteRequestsTimeToLive_, writer);
      PrintField("minClanRatingIntervals", minClanRatingIntervals_, writer);
      PrintField("kickFromClanNotificationTimeToLive", true, kickFromClanNotificationTimeToLive_, writer);
      PrintField("joinDeclinedNotificationTimeToLive", true, joinDeclinedNotificationTimeToLive_, writer);
      PrintField("clanDonateSetting", HasClanDonateSetting, clanDonateSetting_, writer);
      PrintField("resetDonationPeriodSeconds", HasResetDonationPeriodSeconds, resetDonationPeriodSeconds_, writer);
      PrintField("duelSettings", HasDuelSettings, duelSettings_, writer);
      PrintField("maxMessageOfTheDayLength", true, maxMessageOfTheDayLength_, writer);
    }
  }
  
}

/*
 * Holds a caravan state reply as a tree of protobuf-lite messages: a grade, an optional upgrade
 * start time, a list of travels and a list of available zones, where each zone carries per-slot
 * lists of Sh.Settings.Reward. Each class can be built three ways: a private constructor for its
 * shared default instance, a public value constructor that wraps the given lists read-only, and a
 * stream constructor that reads wire tags until the input ends. WriteTo and CalcSerializedSize
 * handle fields in the same order. Plain ints are always included, optional ints only when their
 * has-flag is set, and lists only when they hold elements. Setters are private, so an instance
 * does not change after construction, and Equals compares field by field and element by element.
 * The top message can also travel inside BaseResponse as the Cmd extension.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::System.Collections.ObjectModel;
using scg = global::System.Collections.Generic;

namespace Sh.ServerInteraction {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CaravanStateResponse : pb::GeneratedMessageLite<CaravanStateResponse> {

    /// <summary>
    /// Builds the shared empty instance with grade and upgrade time 0 and no has-flag. Both lists
    /// get empty read-only collections, so the list properties can read Count on this instance.
    /// </summary>
    private CaravanStateResponse() {
      travels_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.CaravanStateResponse.Types.CaravanTravel>();
      availableZones_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.CaravanStateResponse.Types.CaravanAvailableZone>();
    }

    /// <summary>
    /// Optional arguments default to absent. For example, new CaravanStateResponse(3) gives Grade
    /// 3, HasUpgradeStartTime false, and empty TravelsList and AvailableZonesList.
    /// </summary>
    public CaravanStateResponse(
        int _grade,
        int? _upgradeStartTime = null,
        scg::IList<global::Sh.ServerInteraction.CaravanStateResponse.Types.CaravanTravel> _travels = null,
        scg::IList<global::Sh.ServerInteraction.CaravanStateResponse.Types.CaravanAvailableZone> _availableZones = null) {
      this.grade_ = _grade;
      // Only a non-null upgrade time sets the has-flag. An explicit 0 still counts as present and
      // is written, while null keeps field 2 out of the output.
      if (_upgradeStartTime != null) {
        this.upgradeStartTime_ = (int)_upgradeStartTime;
        this.hasUpgradeStartTime = true;
      }
      if (_travels == null) {
        this.travels_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.CaravanStateResponse.Types.CaravanTravel>();
      } else {
        // ReadOnlyCollection is a view over the caller's list rather than a copy, so later changes
        // the caller makes to that list show through this message.
        this.travels_ = new pbc::ReadOnlyCollection<global::Sh.ServerInteraction.CaravanStateResponse.Types.CaravanTravel>(_travels); 
      }
      if (_availableZones == null) {
        this.availableZones_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.CaravanStateResponse.Types.CaravanAvailableZone>();
      } else {
        this.availableZones_ = new pbc::ReadOnlyCollection<global::Sh.ServerInteraction.CaravanStateResponse.Types.CaravanAvailableZone>(_availableZones); 
      }
    }

    /// <summary>
    /// Reads tags until ReadTag reports no more input. A tag is the field number shifted left three
    /// bits plus the wire type. So 8 is field 1 as a varint, 16 is field 2 as a varint, 26 is field
    /// 3 length-delimited and 34 is field 4 length-delimited.
    /// </summary>
    public CaravanStateResponse(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch(tag) {
          // Tag 0 would mean field number 0, which is not a valid field, so parsing fails here.
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag marks the end of this message when it sits inside a group, so
            // parsing stops. Any other tag this switch does not list goes to ParseUnknownField.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          case 8: {
            // Nothing checks that field 1 appeared, so if it is absent grade_ stays 0. If it
            // appears twice, the later read overwrites the earlier one.
            input.ReadInt32(out grade_);
            break;
          }
          case 16: {
            // The presence flag takes the bool that ReadInt32 returns, so it follows whether this
            // read produced a value.
            hasUpgradeStartTime = input.ReadInt32(out upgradeStartTime_);
            break;
          }
          case 26: {
            // The element type is given by its DefaultInstance, whose Create override constructs a
            // CaravanTravel from the stream.
            travels_ = input.ReadMessageArray<global::Sh.ServerInteraction.CaravanStateResponse.Types.CaravanTravel>(tag, global::Sh.ServerInteraction.CaravanStateResponse.Types.CaravanTravel.DefaultInstance, extensionRegistry);
            break;
          }
          case 34: {
            availableZones_ = input.ReadMessageArray<global::Sh.ServerInteraction.CaravanStateResponse.Types.CaravanAvailableZone>(tag, global::Sh.ServerInteraction.CaravanStateResponse.Types.CaravanAvailableZone.DefaultInstance, extensionRegistry);
            break;
          }
        }
      }

      // This constructor gives the lists no initial value, so a list field that never appeared is
      // still null here. The empty read-only collection takes its place so the list properties and
      // Equals can read Count.
      if (travels_ == null) {
        travels_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.CaravanStateResponse.Types.CaravanTravel>();
      }
      if (availableZones_ == null) {
        availableZones_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.CaravanStateResponse.Types.CaravanAvailableZone>();
      }
    }

    /// <summary>
    /// C# runs this static field initializer before the static constructor body below, so the
    /// default instance exists by then.
    /// </summary>
    private static readonly CaravanStateResponse defaultInstance = new CaravanStateResponse();
    static CaravanStateResponse() {
      // Reading LocationResponses.Descriptor makes that class's static initialization run before
      // this type is first used. The ReferenceEquals result itself is discarded.
      object.ReferenceEquals(global::Sh.ServerInteraction.LocationResponses.Descriptor, null);
    }
    /// <summary>
    /// Lets code holding any instance, such as DefaultInstance, parse a new message of this type
    /// from a stream.
    /// </summary>
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) { return new CaravanStateResponse(input, extensionRegistry); }
    public static CaravanStateResponse DefaultInstance {
      get { return defaultInstance; }
    }

    public override CaravanStateResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    #region Extensions
    public const int CmdFieldNumber = 216;
    /// <summary>
    /// Typed as an extension of BaseResponse carrying this message under CmdFieldNumber; this class
    /// never assigns it.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.CaravanStateResponse> Cmd;
    #endregion
    
    #region Nested Types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// A single travel made of a zone id, a slot index and a start time, all plain ints with no
      /// has-flags.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class CaravanTravel : pb::GeneratedMessageLite<CaravanTravel> {

        private CaravanTravel() {
        }

        public CaravanTravel(
            int _travelZoneId,
            int _slotIndex,
            int _travelStartTime) {
          this.travelZoneId_ = _travelZoneId;
          this.slotIndex_ = _slotIndex;
          this.travelStartTime_ = _travelStartTime;
        }

        /// <summary>
        /// Tags 8, 16 and 24 are fields 1, 2 and 3 as varints. A field missing from the input keeps
        /// 0, and there is no list to fix up after the loop.
        /// </summary>
        public CaravanTravel(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          uint tag;
          while (input.ReadTag(out tag)) {
            switch(tag) {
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
              case 8: {
                input.ReadInt32(out travelZoneId_);
                break;
              }
              case 16: {
                input.ReadInt32(out slotIndex_);
                break;
              }
              case 24: {
                input.ReadInt32(out travelStartTime_);
                break;
              }
            }
          }

        }

        private static readonly CaravanTravel defaultInstance = new CaravanTravel();
        static CaravanTravel() {
          object.ReferenceEquals(global::Sh.ServerInteraction.LocationResponses.Descriptor, null);
        }
        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) { return new CaravanTravel(input, extensionRegistry); }
        public static CaravanTravel DefaultInstance {
          get { return defaultInstance; }
        }

        public override CaravanTravel DefaultInstanceForType {
          get { return DefaultInstance; }
        }

        private int travelZoneId_;
        private int slotIndex_;
        private int travelStartTime_;

        public int TravelZoneId {
          get { return travelZoneId_; }
          private set { 
            travelZoneId_ = value;
          }
        }

        public int SlotIndex {
          get { return slotIndex_; }
          private set { 
            slotIndex_ = value;
          }
        }

        public int TravelStartTime {
          get { return travelStartTime_; }
          private set { 
            travelStartTime_ = value;
          }
        }
        /// <summary>
        /// All three fields are written even when they are 0, so every field costs at least a tag
        /// byte and a value byte.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          CalcSerializedSize();
          {
            output.WriteInt32(1, TravelZoneId);
            output.WriteInt32(2, SlotIndex);
            output.WriteInt32(3, TravelStartTime);
          }
        }

        public override int SerializedSize {
          get { return CalcSerializedSize(); }
        }

        /// <summary>
        /// For example, TravelZoneId 5, SlotIndex 0 and TravelStartTime 300 take 2 + 2 + 3 = 7
        /// bytes. Each tag is one byte, and 300 needs two varint bytes. A negative int32 is encoded
        /// as a ten-byte varint.
        /// </summary>
        private int CalcSerializedSize() {
          int size = 0;
          {
            size += pb::CodedOutputStream.ComputeInt32Size(1, TravelZoneId);
            size += pb::CodedOutputStream.ComputeInt32Size(2, SlotIndex);
            size += pb::CodedOutputStream.ComputeInt32Size(3, TravelStartTime);
          }
          return size;
        }

        #region Equals, HashCode and ToString
        /// <summary>
        /// A constant hash keeps equal instances on equal hashes for whatever Equals decides.
        /// </summary>
        public override int GetHashCode() { 
          return 0;
        }

        /// <summary>
        /// The as-cast returns null for any other type, and for null, so those compare unequal.
        /// Otherwise all three ints must match.
        /// </summary>
        public override bool Equals(object obj) {
          CaravanTravel other = obj as CaravanTravel;
          if (other == null) {
            return false;
          }
          {
            if (travelZoneId_ != other.travelZoneId_) return false;
          }
          {
            if (slotIndex_ != other.slotIndex_) return false;
          }
          {
            if (travelStartTime_ != other.travelStartTime_) return false;
          }
          return true;
        }

        /// <summary>
        /// Passes true as the presence argument for every field, since none of them has a has-flag.
        /// </summary>
        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("travelZoneId", true, travelZoneId_, writer);
          PrintField("slotIndex", true, slotIndex_, writer);
          PrintField("travelStartTime", true, travelStartTime_, writer);
        }
        #endregion
        
      }
      /// <summary>
      /// One zone offered to the caravan: a zone id, an available time, an optional rewards-update
      /// time and a list of SlotRewards.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class CaravanAvailableZone : pb::GeneratedMessageLite<CaravanAvailableZone> {

        private CaravanAvailableZone() {
          rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.CaravanStateResponse.Types.SlotRewards>();
        }

        public CaravanAvailableZone(
            int _zoneId,
            int _availableTime,
            int? _updateRewardsAvailableTime = null,
            scg::IList<global::Sh.ServerInteraction.CaravanStateResponse.Types.SlotRewards> _rewards = null) {
          this.zoneId_ = _zoneId;
          this.availableTime_ = _availableTime;
          // Same presence rule as the top message: a non-null argument, 0 included, sets the
          // has-flag.
          if (_updateRewardsAvailableTime != null) {
            this.updateRewardsAvailableTime_ = (int)_updateRewardsAvailableTime;
            this.hasUpdateRewardsAvailableTime = true;
          }
          if (_rewards == null) {
            this.rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.CaravanStateResponse.Types.SlotRewards>();
          } else {
            this.rewards_ = new pbc::ReadOnlyCollection<global::Sh.ServerInteraction.CaravanStateResponse.Types.SlotRewards>(_rewards); 
          }
        }

        /// <summary>
        /// Tags 8 and 16 are the two plain ints, 24 is the optional field 3 as a varint, and 34 is
        /// the field 4 list, length-delimited.
        /// </summary>
        public CaravanAvailableZone(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          uint tag;
          while (input.ReadTag(out tag)) {
            switch(tag) {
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
              case 8: {
                input.ReadInt32(out zoneId_);
                break;
              }
              case 16: {
                input.ReadInt32(out availableTime_);
                break;
              }
              case 24: {
                hasUpdateRewardsAvailableTime = input.ReadInt32(out updateRewardsAvailableTime_);
                break;
              }
              case 34: {
                rewards_ = input.ReadMessageArray<global::Sh.ServerInteraction.CaravanStateResponse.Types.SlotRewards>(tag, global::Sh.ServerInteraction.CaravanStateResponse.Types.SlotRewards.DefaultInstance, extensionRegistry);
                break;
              }
            }
          }

          // Replaces a list that never appeared in the input with the empty collection, as the top
          // message does.
          if (rewards_ == null) {
            rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.CaravanStateResponse.Types.SlotRewards>();
          }
        }

        private static readonly CaravanAvailableZone defaultInstance = new CaravanAvailableZone();
        static CaravanAvailableZone() {
          object.ReferenceEquals(global::Sh.ServerInteraction.LocationResponses.Descriptor, null);
        }
        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) { return new CaravanAvailableZone(input, extensionRegistry); }
        public static CaravanAvailableZone DefaultInstance {
          get { return defaultInstance; }
        }

        public override CaravanAvailableZone DefaultInstanceForType {
          get { return DefaultInstance; }
        }

        private int zoneId_;
        private int availableTime_;
        /// <summary>
        /// Kept apart from the value because 0 is a valid time, so presence cannot be read from the
        /// value alone.
        /// </summary>
        private bool hasUpdateRewardsAvailableTime;
        private int updateRewardsAvailableTime_;
        private pbc::ReadOnlyCollection<global::Sh.ServerInteraction.CaravanStateResponse.Types.SlotRewards> rewards_;

        public int ZoneId {
          get { return zoneId_; }
          private set { 
            zoneId_ = value;
          }
        }

        public int AvailableTime {
          get { return availableTime_; }
          private set { 
            availableTime_ = value;
          }
        }

        public bool HasUpdateRewardsAvailableTime {
          get { return hasUpdateRewardsAvailableTime; }
        }
        public int UpdateRewardsAvailableTime {
          get { return updateRewardsAvailableTime_; }
          // Assigning through this setter also marks the field present, keeping the flag and the
          // value in step.
          private set { 
            updateRewardsAvailableTime_ = value;
            hasUpdateRewardsAvailableTime = true;
          }
        }

        public bool RewardsNullOrEmpty {
          // Reads only Count, so it relies on the constructors having put a collection in
          // rewards_.
          get { return rewards_.Count == 0; }
        }
        public pbc::ReadOnlyCollection<global::Sh.ServerInteraction.CaravanStateResponse.Types.SlotRewards> RewardsList {
          get { return rewards_; }
        }
        /// <summary>
        /// Field 4 is written only when the list has elements, which matches CalcSerializedSize
        /// adding nothing for an empty list.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          CalcSerializedSize();
          {
            output.WriteInt32(1, ZoneId);
            output.WriteInt32(2, AvailableTime);
            if (hasUpdateRewardsAvailableTime) {
              output.WriteInt32(3, UpdateRewardsAvailableTime);
            }
            if (rewards_ != null && rewards_.Count > 0) {
              output.WriteMessageArray(4, rewards_);
            }
          }
        }

        public override int SerializedSize {
          get { return CalcSerializedSize(); }
        }

        /// <summary>
        /// For example, zone 2, available time 100, no update time and one SlotRewards holding only
        /// Index 1 gives 2 + 2 + 4 = 8 bytes. The nested message costs a tag byte, a length byte
        /// and its 2-byte body.
        /// </summary>
        private int CalcSerializedSize() {
          int size = 0;
          {
            size += pb::CodedOutputStream.ComputeInt32Size(1, ZoneId);
            size += pb::CodedOutputStream.ComputeInt32Size(2, AvailableTime);
            if (hasUpdateRewardsAvailableTime) {
              size += pb::CodedOutputStream.ComputeInt32Size(3, UpdateRewardsAvailableTime);
            }
            if (rewards_ != null) {
              foreach (global::Sh.ServerInteraction.CaravanStateResponse.Types.SlotRewards element in rewards_) {
                size += pb::CodedOutputStream.ComputeMessageSize(4, element);
              }
            }
          }
          return size;
        }

        #region Equals, HashCode and ToString
        public override int GetHashCode() { 
          return 0;
        }

        public override bool Equals(object obj) {
          CaravanAvailableZone other = obj as CaravanAvailableZone;
          if (other == null) {
            return false;
          }
          {
            if (zoneId_ != other.zoneId_) return false;
          }
          {
            if (availableTime_ != other.availableTime_) return false;
          }
          {  // optional fields
            // The has-flags must agree first. The value is compared only when both flags are set,
            // so a value behind a false flag never affects equality.
            if (hasUpdateRewardsAvailableTime != other.hasUpdateRewardsAvailableTime) return false;
            if (hasUpdateRewardsAvailableTime) {
              if (!updateRewardsAvailableTime_.Equals(other.updateRewardsAvailableTime_)) return false;
            }
          }
          {  // repeated fields
            // When both fields reference the same collection, the element loop is skipped.
            // Otherwise counts must match and elements are compared pairwise in order, so the same
            // rewards in a different order compare unequal.
            if (rewards_ != other.rewards_) {
              if (rewards_.Count != other.rewards_.Count) return false;
              for (int i = 0; i < rewards_.Count; i++) {
                if (!rewards_[i].Equals(other.rewards_[i])) return false;
              }
            }
          }
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("zoneId", true, zoneId_, writer);
          PrintField("availableTime", true, availableTime_, writer);
          // The has-flag is the presence argument here, unlike the true passed for the two plain
          // ints.
          PrintField("updateRewardsAvailableTime", hasUpdateRewardsAvailableTime, updateRewardsAvailableTime_, writer);
          PrintField("rewards", rewards_, writer);
        }
        #endregion
        
      }
      /// <summary>
      /// Rewards for one slot: an index plus two separate Sh.Settings.Reward lists, rewards and
      /// bonusRewards.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class SlotRewards : pb::GeneratedMessageLite<SlotRewards> {

        private SlotRewards() {
          rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
          bonusRewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
        }

        public SlotRewards(
            int _index,
            scg::IList<global::Sh.Settings.Reward> _rewards = null,
            scg::IList<global::Sh.Settings.Reward> _bonusRewards = null) {
          this.index_ = _index;
          if (_rewards == null) {
            this.rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
          } else {
            this.rewards_ = new pbc::ReadOnlyCollection<global::Sh.Settings.Reward>(_rewards); 
          }
          if (_bonusRewards == null) {
            this.bonusRewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
          } else {
            this.bonusRewards_ = new pbc::ReadOnlyCollection<global::Sh.Settings.Reward>(_bonusRewards); 
          }
        }

        /// <summary>
        /// Tag 8 is field 1 as a varint. Tag 18 (2 shifted left 3, plus wire type 2) is the rewards
        /// list and tag 26 is the bonusRewards list, both length-delimited.
        /// </summary>
        public SlotRewards(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          uint tag;
          while (input.ReadTag(out tag)) {
            switch(tag) {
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
              case 8: {
                input.ReadInt32(out index_);
                break;
              }
              case 18: {
                rewards_ = input.ReadMessageArray<global::Sh.Settings.Reward>(tag, global::Sh.Settings.Reward.DefaultInstance, extensionRegistry);
                break;
              }
              case 26: {
                bonusRewards_ = input.ReadMessageArray<global::Sh.Settings.Reward>(tag, global::Sh.Settings.Reward.DefaultInstance, extensionRegistry);
                break;
              }
            }
          }

          // Each list that never appeared is replaced by an empty collection so the *NullOrEmpty
          // properties and Equals can read Count.
          if (rewards_ == null) {
            rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
          }
          if (bonusRewards_ == null) {
            bonusRewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
          }
        }

        private static readonly SlotRewards defaultInstance = new SlotRewards();
        static SlotRewards() {
          object.ReferenceEquals(global::Sh.ServerInteraction.LocationResponses.Descriptor, null);
        }
        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) { return new SlotRewards(input, extensionRegistry); }
        public static SlotRewards DefaultInstance {
          get { return defaultInstance; }
        }

        public override SlotRewards DefaultInstanceForType {
          get { return DefaultInstance; }
        }

        private int index_;
        private pbc::ReadOnlyCollection<global::Sh.Settings.Reward> rewards_;
        private pbc::ReadOnlyCollection<global::Sh.Settings.Reward> bonusRewards_;

        public int Index {
          get { return index_; }
          private set { 
            index_ = value;
          }
        }

        public bool RewardsNullOrEmpty {
          get { return rewards_.Count == 0; }
        }
        public pbc::ReadOnlyCollection<global::Sh.Settings.Reward> RewardsList {
          get { return rewards_; }
        }

        public bool BonusRewardsNullOrEmpty {
          get { return bonusRewards_.Count == 0; }
        }
        public pbc::ReadOnlyCollection<global::Sh.Settings.Reward> BonusRewardsList {
          get { return bonusRewards_; }
        }
        /// <summary>
        /// Writes Index always, then each reward list only when it has elements, in field-number
        /// order 1, 2, 3.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          CalcSerializedSize();
          {
            output.WriteInt32(1, Index);
            if (rewards_ != null && rewards_.Count > 0) {
              output.WriteMessageArray(2, rewards_);
            }
            if (bonusRewards_ != null && bonusRewards_.Count > 0) {
              output.WriteMessageArray(3, bonusRewards_);
            }
          }
        }

        public override int SerializedSize {
          get { return CalcSerializedSize(); }
        }

        /// <summary>
        /// For example, Index 1 with no rewards and no bonus rewards gives 2 bytes. Each reward
        /// element adds its own tag, length prefix and body.
        /// </summary>
        private int CalcSerializedSize() {
          int size = 0;
          {
            size += pb::CodedOutputStream.ComputeInt32Size(1, Index);
            if (rewards_ != null) {
              foreach (global::Sh.Settings.Reward element in rewards_) {
                size += pb::CodedOutputStream.ComputeMessageSize(2, element);
              }
            }
            if (bonusRewards_ != null) {
              foreach (global::Sh.Settings.Reward element in bonusRewards_) {
                size += pb::CodedOutputStream.ComputeMessageSize(3, element);
              }
            }
          }
          return size;
        }

        #region Equals, HashCode and ToString
        public override int GetHashCode() { 
          return 0;
        }

        public override bool Equals(object obj) {
          SlotRewards other = obj as SlotRewards;
          if (other == null) {
            return false;
          }
          {
            if (index_ != other.index_) return false;
          }
          {  // repeated fields
            // The two lists are compared independently, so a reward under rewards never matches
            // the same reward under bonusRewards.
            if (rewards_ != other.rewards_) {
              if (rewards_.Count != other.rewards_.Count) return false;
              for (int i = 0; i < rewards_.Count; i++) {
                if (!rewards_[i].Equals(other.rewards_[i])) return false;
              }
            }
          }
          {  // repeated fields
            if (bonusRewards_ != other.bonusRewards_) {
              if (bonusRewards_.Count != other.bonusRewards_.Count) return false;
              for (int i = 0; i < bonusRewards_.Count; i++) {
                if (!bonusRewards_[i].Equals(other.bonusRewards_[i])) return false;
              }
            }
          }
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          // The reward lists go to the collection overload of PrintField, which takes no presence
          // argument.
          PrintField("index", true, index_, writer);
          PrintField("rewards", rewards_, writer);
          PrintField("bonusRewards", bonusRewards_, writer);
        }
        #endregion
        
      }
    }
    #endregion
    
    /// <summary>
    /// True when travels_ holds no elements. It reads Count directly, so it depends on a
    /// constructor having put a collection in travels_.
    /// </summary>
    public bool TravelsNullOrEmpty {
      get { return travels_.Count == 0; }
    }
    public pbc::ReadOnlyCollection<global::Sh.ServerInteraction.CaravanStateResponse.Types.CaravanTravel> TravelsList {
      get { return travels_; }
    }

    public bool AvailableZonesNullOrEmpty {
      get { return availableZones_.Count == 0; }
    }
    public pbc::ReadOnlyCollection<global::Sh.ServerInteraction.CaravanStateResponse.Types.CaravanAvailableZone> AvailableZonesList {
      get { return availableZones_; }
    }

    public int Grade {
      get { return grade_; }
      private set { 
        grade_ = value;
      }
    }

    /// <summary>
    /// Distinguishes an upgrade start time that was never set from one set to 0, because
    /// UpgradeStartTime returns 0 in both cases.
    /// </summary>
    public bool HasUpgradeStartTime {
      get { return hasUpgradeStartTime; }
    }
    public int UpgradeStartTime {
      get { return upgradeStartTime_; }
      private set { 
        upgradeStartTime_ = value;
        hasUpgradeStartTime = true;
      }
    }
    private int grade_;
    private int upgradeStartTime_;
    private bool hasUpgradeStartTime;
    private pbc::ReadOnlyCollection<global::Sh.ServerInteraction.CaravanStateResponse.Types.CaravanTravel> travels_;
    private pbc::ReadOnlyCollection<global::Sh.ServerInteraction.CaravanStateResponse.Types.CaravanAvailableZone> availableZones_;
    /// <summary>
    /// Field 1 is always written, field 2 only with its has-flag, and each list only when
    /// non-empty. Writing in this fixed order keeps the bytes in step with CalcSerializedSize.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      {
        output.WriteInt32(1, Grade);
        if (hasUpgradeStartTime) {
          output.WriteInt32(2, UpgradeStartTime);
        }
        if (travels_ != null && travels_.Count > 0) {
          output.WriteMessageArray(3, travels_);
        }
        if (availableZones_ != null && availableZones_.Count > 0) {
          output.WriteMessageArray(4, availableZones_);
        }
      }
    }

    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }

    /// <summary>
    /// For example, grade 3, upgrade time 1000 and one 7-byte travel give 2 + 3 + 9 = 14 bytes. The
    /// value 1000 needs two varint bytes, and the travel adds a tag byte and a length byte to its
    /// body.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Grade);
        if (hasUpgradeStartTime) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, UpgradeStartTime);
        }
        if (travels_ != null) {
          foreach (global::Sh.ServerInteraction.CaravanStateResponse.Types.CaravanTravel element in travels_) {
            size += pb::CodedOutputStream.ComputeMessageSize(3, element);
          }
        }
        if (availableZones_ != null) {
          foreach (global::Sh.ServerInteraction.CaravanStateResponse.Types.CaravanAvailableZone element in availableZones_) {
            size += pb::CodedOutputStream.ComputeMessageSize(4, element);
          }
        }
      }
      return size;
    }
    #region Equals, HashCode and ToString
    public override int GetHashCode() { 
      return 0;
    }

    /// <summary>
    /// Compares grade, then the optional time under its has-flag, then both lists element by
    /// element. The first difference returns false.
    /// </summary>
    public override bool Equals(object obj) {
      CaravanStateResponse other = obj as CaravanStateResponse;
      if (other == null) {
        return false;
      }
      {
        if (grade_ != other.grade_) return false;
      }
      {  // optional fields
        if (hasUpgradeStartTime != other.hasUpgradeStartTime) return false;
        if (hasUpgradeStartTime) {
          if (!upgradeStartTime_.Equals(other.upgradeStartTime_)) return false;
        }
      }
      {  // repeated fields
        if (travels_ != other.travels_) {
          if (travels_.Count != other.travels_.Count) return false;
          for (int i = 0; i < travels_.Count; i++) {
            if (!travels_[i].Equals(other.travels_[i])) return false;
          }
        }
        // Uses the same reference shortcut as travels_, so two messages sharing one zone
        // collection skip the per-zone Equals calls.
        if (availableZones_ != other.availableZones_) {
          if (availableZones_.Count != other.availableZones_.Count) return false;
          for (int i = 0; i < availableZones_.Count; i++) {
            if (!availableZones_[i].Equals(other.availableZones_[i])) return false;
          }
        }
      }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("grade", true, grade_, writer);
      // Only the upgrade time uses its has-flag as the presence argument; grade passes true, and
      // the lists use the collection overload.
      PrintField("upgradeStartTime", hasUpgradeStartTime, upgradeStartTime_, writer);
      PrintField("travels", travels_, writer);
      PrintField("availableZones", availableZones_, writer);
    }
    #endregion
    
  }
}

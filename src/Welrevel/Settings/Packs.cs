/*
 * Defines immutable protocol-buffer messages for reward settings, each with a value constructor
 * and a constructor that reads tagged fields from an ICodedInputStream. Parsing and writing come
 * in pairs: the tags each parsing switch accepts encode the same field numbers and wire types that
 * WriteTo emits and CalcSerializedSize counts, so a changed field number has to change in all
 * three places. Nested Reward, RewardPack and Restriction messages are read through their
 * DefaultInstance and written as length-delimited fields. Optional scalars carry a separate
 * has-flag, and lists fall back to a shared empty read-only collection where a null list is given.
 * Instances cannot be changed after construction, since every field is readonly.
 */
using Google.ProtocolBuffers;
using pb = global::Google.ProtocolBuffers;
using pbc = global::System.Collections.ObjectModel;
using scg = global::System.Collections.Generic;
namespace Welrevel.Settings {
    #region Messages

    /// <summary>
    /// Immutable message with a single int32 field, number 1, exposed as PackId.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class RewardPackRef : pb::GeneratedMessageLite<RewardPackRef> {
        /// <summary>
        /// The private parameterless constructor sets PackId to 0.
        /// </summary>
        private RewardPackRef() { packId_ = 0;
          }
          
      private static readonly RewardPackRef defaultInstance = new RewardPackRef(0);
      /// <summary>
      /// Although this field is readonly, the parsing constructor can still fill it through an out
      /// argument, because C# allows writes to readonly fields inside constructors.
      /// </summary>
      private readonly int packId_;
      
      /// <summary>
      /// The value constructor accepts any int, including 0 and negative values, and stores it
      /// unchanged.
      /// </summary>
      public RewardPackRef(
          int _packId) {
        packId_ = _packId;
      }
      
      
      /// <summary>
      /// Reads tag/value pairs until ReadTag reports that the input has ended. A tag packs the
      /// field number and the wire type as (field &lt;&lt; 3) | type. Tag 0 is rejected as invalid,
      /// and an end-group tag ends this message early. Any other tag that is not listed goes to
      /// ParseUnknownField instead of stopping the read.
      /// </summary>
      public RewardPackRef(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        uint tag;
        while (input.ReadTag(out tag)) {
          // The order of cases has no effect on matching, so the default branch placed before case
          // 8 only catches tags that no case lists.
          switch(tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                input.CheckLastTagZero();
                return;
              }

              ParseUnknownField(input, extensionRegistry, tag);
              break;
            }
            // Tag 8 is (1 << 3) | 0, which is field 1 with varint wire type 0. A repeated
            // occurrence overwrites the earlier value, so the last one read wins.
            case 8: {
              input.ReadInt32(out packId_);
              break;
            }
          }
        }
           // This is reached when ReadTag returns false at the normal end of the input.
           input.CheckLastTagZero();
      }
      
      /// <summary>
      /// Factory override that parses a new instance from the stream and leaves the instance it is
      /// called on unchanged.
      /// </summary>
      public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        return new RewardPackRef(input, extensionRegistry);
      }

      /// <summary>
      /// The field initializer for defaultInstance runs before this body, so the default instance
      /// already exists when the descriptor is touched.
      /// </summary>
      static RewardPackRef() {
         // Force the static constructor of the Proto.Reward class to be
         // initialized.
         object.ReferenceEquals(global::Welrevel.Settings.Proto.Reward.Descriptor, null);
       }

      
      public static RewardPackRef DefaultInstance {
        get { return defaultInstance; }
      }
      
      public override RewardPackRef DefaultInstanceForType {
        get { return DefaultInstance; }
      }
      
      public int PackId {
        get { return packId_; }
      }
      
     
      /// <summary>
      /// Field 1 is written even when PackId is 0, so the output is never empty. For example, a
      /// PackId of 5 becomes the two bytes 0x08 0x05.
      /// </summary>
      public override void WriteTo(pb::ICodedOutputStream output) {
        CalcSerializedSize();
        output.WriteInt32(1, packId_);
      }
      
      public override int SerializedSize {
        get { return CalcSerializedSize(); }
      }
      
      /// <summary>
      /// Size is one tag byte plus the varint of PackId. A value of 5 takes 2 bytes and 300 takes 3
      /// bytes, while any negative value takes 11, because int32 encodes negatives as ten-byte
      /// varints.
      /// </summary>
      private int CalcSerializedSize() {
        int size = 0;
  
        size += pb::CodedOutputStream.ComputeInt32Size(1, packId_);
        return size;
      }

      /// <summary>
      /// Returns 0 for every instance, which stays consistent with Equals because equal messages
      /// then always share a hash.
      /// </summary>
      public override int GetHashCode() {
        int hash = 0;
        return hash;
      }

      /// <summary>
      /// Equal only to another RewardPackRef with the same PackId; null or an object of any other
      /// type gives false.
      /// </summary>
      public override bool Equals(object obj) {
        RewardPackRef other = obj as RewardPackRef;
        if (other == null) { return false; }
  
        if (packId_ != other.packId_) { return false; }
  
  
        return true;
      }

      /// <summary>
      /// PackId is passed to PrintField with true, which matches WriteTo writing the field
      /// unconditionally.
      /// </summary>
      public override void PrintTo(global::System.Text.StringBuilder writer) {
        PrintField("packId", true, packId_, writer);
      }

    }
    /// <summary>
    /// Immutable message that pairs an int32 Id in field 1 with an optional nested RewardPack in
    /// field 2, where a null RewardPack means field 2 is absent.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class ReusableRewardPack : pb::GeneratedMessageLite<ReusableRewardPack> {
        private ReusableRewardPack() { id_ = 0;
            rewardPack_ = null;
          }
          
      /// <summary>
      /// The default instance has Id 0 and no RewardPack.
      /// </summary>
      private static readonly ReusableRewardPack defaultInstance = new ReusableRewardPack(0, null);
      private readonly int id_;
      private readonly global::Welrevel.Settings.RewardPack rewardPack_;
      
      public ReusableRewardPack(
          int _id, global::Welrevel.Settings.RewardPack _rewardPack) {
        id_ = _id;
        rewardPack_ = _rewardPack;
      }
      
      
      /// <summary>
      /// Uses the same tag loop as RewardPackRef, plus tag 18, which is (2 &lt;&lt; 3) | 2: field 2
      /// with the length-delimited wire type, carrying the nested RewardPack bytes.
      /// </summary>
      public ReusableRewardPack(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        uint tag;
        while (input.ReadTag(out tag)) {
          switch(tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                input.CheckLastTagZero();
                return;
              }

              ParseUnknownField(input, extensionRegistry, tag);
              break;
            }
            case 8: {
              input.ReadInt32(out id_);
              break;
            }
            case 18: {
              // The nested message is parsed with RewardPack.DefaultInstance as its prototype. A
              // second occurrence of field 2 replaces the first rather than merging with it.
              rewardPack_ = input.ReadMessage<global::Welrevel.Settings.RewardPack>(global::Welrevel.Settings.RewardPack.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
           input.CheckLastTagZero();
      }
      
      public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        return new ReusableRewardPack(input, extensionRegistry);
      }

      static ReusableRewardPack() {
         // Force the static constructor of the Proto.Reward class to be
         // initialized.
         object.ReferenceEquals(global::Welrevel.Settings.Proto.Reward.Descriptor, null);
      }

      
      public static ReusableRewardPack DefaultInstance {
        get { return defaultInstance; }
      }
      
      public override ReusableRewardPack DefaultInstanceForType {
        get { return DefaultInstance; }
      }
      
      public int Id {
        get { return id_; }
      }
      
      public global::Welrevel.Settings.RewardPack RewardPack {
        get { return rewardPack_; }
      }
      
     
      /// <summary>
      /// Id is always written, but field 2 only when a RewardPack is set. An instance built with a
      /// null pack therefore parses back with a null pack.
      /// </summary>
      public override void WriteTo(pb::ICodedOutputStream output) {
        CalcSerializedSize();
        output.WriteInt32(1, id_);
        if (rewardPack_ != null) {
          output.WriteMessage(2, rewardPack_);
        }
      }
      
      public override int SerializedSize {
        get { return CalcSerializedSize(); }
      }
      
      /// <summary>
      /// Must match WriteTo field by field. A nested message counts its tag, length prefix and
      /// body, so a 3-byte RewardPack in field 2 adds 1 + 1 + 3 = 5 bytes.
      /// </summary>
      private int CalcSerializedSize() {
        int size = 0;
  
        size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
        if (rewardPack_ != null) {
          size += pb::CodedOutputStream.ComputeMessageSize(2, rewardPack_);
        }
        return size;
      }

      public override int GetHashCode() {
        int hash = 0;
        return hash;
      }

      /// <summary>
      /// Compares Id first, then RewardPack. Both null is equal, and this side null with the other
      /// set is unequal. When this side is set, RewardPack.Equals decides, including when the other
      /// side is null.
      /// </summary>
      public override bool Equals(object obj) {
        ReusableRewardPack other = obj as ReusableRewardPack;
        if (other == null) { return false; }
  
        if (id_ != other.id_) { return false; }
  
        if (rewardPack_ == null && other.rewardPack_ != null || rewardPack_ != null && !rewardPack_.Equals(other.rewardPack_)) { return false; }
  
        return true;
      }

      /// <summary>
      /// RewardPack is printed with true even when it is null, while WriteTo skips a null pack.
      /// </summary>
      public override void PrintTo(global::System.Text.StringBuilder writer) {
        PrintField("id", true, id_, writer);
        PrintField("rewardPack", true, rewardPack_, writer);
      }

    }
    /// <summary>
    /// Immutable message holding an int32 Place in field 1 and a repeated Reward list in field 2,
    /// kept as a read-only collection.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class TopPlaceReward : pb::GeneratedMessageLite<TopPlaceReward> {
        private TopPlaceReward() { 
          place_ = 0;
          // Uses the shared empty collection from ReadOnlyCollectionsCache instead of null, so
          // members based on Count can read the list without a null check.
          rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.Reward>();
          }
          
      /// <summary>
      /// Passing null for the list gives the default instance the cached empty collection.
      /// </summary>
      private static readonly TopPlaceReward defaultInstance = new TopPlaceReward(0, null);
      private readonly int place_;
      private readonly pbc::ReadOnlyCollection<global::Welrevel.Settings.Reward> rewards_;
      
      public TopPlaceReward(
          int _place, scg::IList<global::Welrevel.Settings.Reward> _rewards) {
        place_ = _place;
        // A null list maps to the cached empty collection. Any other list is wrapped rather than
        // copied, so later changes to the caller's IList show through RewardsList.
        rewards_ = _rewards == null ? pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.Reward>() : new pbc::ReadOnlyCollection<global::Welrevel.Settings.Reward>(_rewards);
      }
      
      
      /// <summary>
      /// Field 1 is read as a varint and field 2 as a repeated nested message. The list starts null
      /// here and is replaced by the cached empty collection after the loop if no field 2 was read.
      /// </summary>
      public TopPlaceReward(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        uint tag;
        while (input.ReadTag(out tag)) {
          switch(tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                input.CheckLastTagZero();
                return;
              }

              ParseUnknownField(input, extensionRegistry, tag);
              break;
            }
            case 8: {
              input.ReadInt32(out place_);
              break;
            }
            case 18: {
              // Tag 18 is (2 << 3) | 2. The whole result of ReadMessageArray is assigned to the
              // field, so the list comes from that call alone.
              rewards_ = input.ReadMessageArray<global::Welrevel.Settings.Reward>(tag,
                       global::Welrevel.Settings.Reward.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        // Fallback for input with no Rewards entries, so that on this exit RewardsList is empty
        // rather than null.
        if (rewards_ == null) { rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.Reward>(); }
        input.CheckLastTagZero();
      }
      
      public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        return new TopPlaceReward(input, extensionRegistry);
      }

      static TopPlaceReward() {
         // Force the static constructor of the Proto.Reward class to be
         // initialized.
         object.ReferenceEquals(global::Welrevel.Settings.Proto.Reward.Descriptor, null);
       }

      
      public static TopPlaceReward DefaultInstance {
        get { return defaultInstance; }
      }
      
      public override TopPlaceReward DefaultInstanceForType {
        get { return DefaultInstance; }
      }
      
      public int Place {
        get { return place_; }
      }
      
      /// <summary>
      /// Reads Count directly, so it relies on rewards_ holding a collection. It is true both for
      /// an empty list and for one built from null.
      /// </summary>
      public bool RewardsNullOrEmpty {
        get { return rewards_.Count == 0; }
      }
      public pbc::ReadOnlyCollection<global::Welrevel.Settings.Reward> RewardsList {
          
        get { return rewards_; }
      }
    
     
      /// <summary>
      /// Place is always written; the list is written only when it has entries, so an empty list
      /// produces no field 2 bytes at all.
      /// </summary>
      public override void WriteTo(pb::ICodedOutputStream output) {
        CalcSerializedSize();
        output.WriteInt32(1, place_);
        if (rewards_ != null && rewards_.Count > 0) {
          output.WriteMessageArray<global::Welrevel.Settings.Reward>(2, rewards_);
        }
      }
      
      public override int SerializedSize {
        get { return CalcSerializedSize(); }
      }
      
      /// <summary>
      /// Adds a tag, a length prefix and a body for each element, since each element is counted as
      /// its own field 2 entry. For Place 1 and two rewards of 4 and 6 bytes: 2 + (1 + 1 + 4) + (1
      /// + 1 + 6) = 16 bytes.
      /// </summary>
      private int CalcSerializedSize() {
        int size = 0;
  
        size += pb::CodedOutputStream.ComputeInt32Size(1, place_);
        if (rewards_ != null) {
          foreach (global::Welrevel.Settings.Reward element in rewards_) {
            size += pb::CodedOutputStream.ComputeMessageSize(2, element);
          }
        }
        return size;
      }

      public override int GetHashCode() {
        int hash = 0;
        return hash;
      }

      /// <summary>
      /// Compares Place, then the lists. The same collection object counts as equal without a walk.
      /// Otherwise the counts must match and elements are compared pairwise in order, so the same
      /// rewards in a different order are unequal.
      /// </summary>
      public override bool Equals(object obj) {
        TopPlaceReward other = obj as TopPlaceReward;
        if (other == null) { return false; }
  
        if (place_ != other.place_) { return false; }

        if (rewards_ != other.rewards_) {
          if (rewards_.Count != other.rewards_.Count) { return false; }
          for (int i = 0; i < rewards_.Count; i++) {
            if (!rewards_[i].Equals(other.rewards_[i])) { return false; }
          }
        }
  
        return true;
      }

      /// <summary>
      /// The scalar field uses the PrintField overload that takes a bool, and the list uses the
      /// overload without one.
      /// </summary>
      public override void PrintTo(global::System.Text.StringBuilder writer) {
        PrintField("place", true, place_, writer);
        PrintField("rewards", rewards_, writer);
      }
    }

    /// <summary>
    /// Immutable wrapper around one optional nested Reward in field 1. A null Reward writes
    /// nothing, which gives a zero-length message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class RewardInfo : pb::GeneratedMessageLite<RewardInfo> {
        private RewardInfo() { reward_ = null;
          }
          
      private static readonly RewardInfo defaultInstance = new RewardInfo(null);
      private readonly global::Welrevel.Settings.Reward reward_;
      public RewardInfo(
          global::Welrevel.Settings.Reward _reward) {
        reward_ = _reward;
      }
      
      
      public RewardInfo(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        uint tag;
        while (input.ReadTag(out tag)) {
          switch(tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                input.CheckLastTagZero();
                return;
              }

              ParseUnknownField(input, extensionRegistry, tag);
              break;
            }
            // Tag 10 is (1 << 3) | 2, which is field 1, length-delimited, holding the nested
            // Reward.
            case 10: {
              reward_ = input.ReadMessage<global::Welrevel.Settings.Reward>(global::Welrevel.Settings.Reward.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
           input.CheckLastTagZero();
      }
      
      public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        return new RewardInfo(input, extensionRegistry);
      }

      static RewardInfo() {
         // Force the static constructor of the Proto.Reward class to be
         // initialized.
         object.ReferenceEquals(global::Welrevel.Settings.Proto.Reward.Descriptor, null);
      }

      
      public static RewardInfo DefaultInstance {
        get { return defaultInstance; }
      }
      
      public override RewardInfo DefaultInstanceForType {
        get { return DefaultInstance; }
      }
      
      public global::Welrevel.Settings.Reward Reward {
        get { return reward_; }
      }
     
      /// <summary>
      /// An instance with no Reward writes no bytes, and parsing empty input gives back an instance
      /// whose Reward is null.
      /// </summary>
      public override void WriteTo(pb::ICodedOutputStream output) {
        CalcSerializedSize();
        if (reward_ != null) {
          output.WriteMessage(1, reward_);
        }
      }
      
      public override int SerializedSize {
        get { return CalcSerializedSize(); }
      }
      
      /// <summary>
      /// The size is zero for a null Reward; otherwise it is the tag, the length prefix and the
      /// Reward's own size.
      /// </summary>
      private int CalcSerializedSize() {
        int size = 0;
  
        if (reward_ != null) {
          size += pb::CodedOutputStream.ComputeMessageSize(1, reward_);
        }
        return size;
      }

      public override int GetHashCode() {
        int hash = 0;
        return hash;
      }

      /// <summary>
      /// Both Rewards null is equal; otherwise the null checks and Reward.Equals decide.
      /// </summary>
      public override bool Equals(object obj) {
        RewardInfo other = obj as RewardInfo;
        if (other == null) { return false; }
  
        if (reward_ == null && other.reward_ != null || reward_ != null && !reward_.Equals(other.reward_)) { return false; }
  
        return true;
      }

      public override void PrintTo(global::System.Text.StringBuilder writer) {
        PrintField("reward", true, reward_, writer);
      }
    }

    /// <summary>
    /// Immutable message holding a repeated RandomRewardInfo list in field 1 and three optional
    /// strings, Name, Description and Icon, in fields 2 to 4, where a null string stands for an
    /// absent field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class RandomRewardsInfo : pb::GeneratedMessageLite<RandomRewardsInfo> {
        /// <summary>
        /// Only the list is set here, and the three strings keep their null defaults.
        /// </summary>
        private RandomRewardsInfo() { rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.RandomRewardInfo>();
          }
          
      /// <summary>
      /// With all-null arguments, the default instance has an empty cached list and three null
      /// strings.
      /// </summary>
      private static readonly RandomRewardsInfo defaultInstance = new RandomRewardsInfo(null, null, null, null);
      private readonly pbc::ReadOnlyCollection<global::Welrevel.Settings.RandomRewardInfo> rewards_;
      private readonly string name_;
      private readonly string description_;
      private readonly string icon_;
      
      public RandomRewardsInfo(
          string _name, string _description, string _icon, scg::IList<global::Welrevel.Settings.RandomRewardInfo> _rewards) {
        // Follows the same null-to-empty rule as TopPlaceReward and wraps the caller's list
        // without copying it.
        rewards_ = _rewards == null ? pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.RandomRewardInfo>() : new pbc::ReadOnlyCollection<global::Welrevel.Settings.RandomRewardInfo>(_rewards);
        name_ = _name;
        description_ = _description;
        icon_ = _icon;
      }
      
      
      /// <summary>
      /// Tags decode as field/type pairs: 10 is field 1, 18 is field 2, 26 is field 3 and 34 is
      /// field 4, all with wire type 2, length-delimited.
      /// </summary>
      public RandomRewardsInfo(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        uint tag;
        while (input.ReadTag(out tag)) {
          switch(tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                input.CheckLastTagZero();
                return;
              }

              ParseUnknownField(input, extensionRegistry, tag);
              break;
            }
            case 10: {
              rewards_ = input.ReadMessageArray<global::Welrevel.Settings.RandomRewardInfo>(tag, 
                    global::Welrevel.Settings.RandomRewardInfo.DefaultInstance, extensionRegistry);
              break;
            }
            case 18: {
              // ReadString fills the readonly field through out. A later occurrence of the same
              // tag overwrites the earlier string.
              input.ReadString(out name_);
              break;
            }
            case 26: {
              input.ReadString(out description_);
              break;
            }
            case 34: {
              input.ReadString(out icon_);
              break;
            }
          }
        }
        // Applies only when the loop ends by running out of input, so on this path the list is not
        // left null.
        if (rewards_ == null) { rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.RandomRewardInfo>(); }
        input.CheckLastTagZero();
      }
      
      public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        return new RandomRewardsInfo(input, extensionRegistry);
      }

      static RandomRewardsInfo() {
         // Force the static constructor of the Proto.Reward class to be
         // initialized.
         object.ReferenceEquals(global::Welrevel.Settings.Proto.Reward.Descriptor, null);
       }

      
      public static RandomRewardsInfo DefaultInstance {
        get { return defaultInstance; }
      }
      
      public override RandomRewardsInfo DefaultInstanceForType {
        get { return DefaultInstance; }
      }
      
      public bool RewardsNullOrEmpty {
        get { return rewards_.Count == 0; }
      }
      public pbc::ReadOnlyCollection<global::Welrevel.Settings.RandomRewardInfo> RewardsList {
          
        get { return rewards_; }
      }

      public string Name {
        get { return name_; }
      }
      
      public string Description {
        get { return description_; }
      }
      
      public string Icon {
        get { return icon_; }
      }
      
     
      /// <summary>
      /// Fields are written in number order from 1 to 4. An instance with an empty list and all
      /// three strings null writes nothing.
      /// </summary>
      public override void WriteTo(pb::ICodedOutputStream output) {
        CalcSerializedSize();
        if (rewards_ != null && rewards_.Count > 0) {
          output.WriteMessageArray<global::Welrevel.Settings.RandomRewardInfo>(1, rewards_);
        }
        // Like the list, each string is written only when it is set.
        if (name_ != null) {
          output.WriteString(2, name_);
        }
        if (description_ != null) {
          output.WriteString(3, description_);
        }
        if (icon_ != null) {
          output.WriteString(4, icon_);
        }
      }
      
      public override int SerializedSize {
        get { return CalcSerializedSize(); }
      }
      
      /// <summary>
      /// A string's size counts its tag, its length prefix and its UTF-8 bytes, so a Name of "abc"
      /// adds 1 + 1 + 3 = 5 bytes. The list adds one tagged, length-prefixed entry per element.
      /// </summary>
      private int CalcSerializedSize() {
        int size = 0;
  
        if (rewards_ != null) {
          foreach (global::Welrevel.Settings.RandomRewardInfo element in rewards_) {
            size += pb::CodedOutputStream.ComputeMessageSize(1, element);
          }
        }
        if (name_ != null) {
          size += pb::CodedOutputStream.ComputeStringSize(2, name_);
        }
        if (description_ != null) {
          size += pb::CodedOutputStream.ComputeStringSize(3, description_);
        }
        if (icon_ != null) {
          size += pb::CodedOutputStream.ComputeStringSize(4, icon_);
        }
        return size;
      }

      public override int GetHashCode() {
        int hash = 0;
        return hash;
      }

      /// <summary>
      /// The list is compared as in TopPlaceReward. The strings use the string == and != operators,
      /// which compare contents, so two separately built equal strings match and null equals only
      /// null.
      /// </summary>
      public override bool Equals(object obj) {
        RandomRewardsInfo other = obj as RandomRewardsInfo;
        if (other == null) { return false; }
  
        if (rewards_ != other.rewards_) {
          if (rewards_.Count != other.rewards_.Count) { return false; }
          for (int i = 0; i < rewards_.Count; i++) {
            if (!rewards_[i].Equals(other.rewards_[i])) { return false; }
          }
        }
  
        if (name_ != other.name_) { return false; }
  
        if (description_ != other.description_) { return false; }
  
        if (icon_ != other.icon_) { return false; }
  
        return true;
      }

      /// <summary>
      /// The list uses the overload without a bool. Each string is passed with true even when it is
      /// null, while WriteTo skips null strings.
      /// </summary>
      public override void PrintTo(global::System.Text.StringBuilder writer) {
        PrintField("rewards", rewards_, writer);
        PrintField("name", true, name_, writer);
        PrintField("description", true, description_, writer);
        PrintField("icon", true, icon_, writer);
      }
    }

    /// <summary>
    /// Immutable message holding an optional nested Reward in field 1 and an optional int32 Weight
    /// in field 2. Weight presence is tracked by hasWeight, so a weight of 0 can be told apart from
    /// no weight.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class RandomRewardInfo : pb::GeneratedMessageLite<RandomRewardInfo> {
        private RandomRewardInfo() { reward_ = null;
            hasWeight = false;
            weight_ = 0;
          }
          
      /// <summary>
      /// Passing 0 rather than null as the int? sets hasWeight, so the default instance reports
      /// HasWeight true with a Weight of 0.
      /// </summary>
      private static readonly RandomRewardInfo defaultInstance = new RandomRewardInfo(null, 0);
      private readonly global::Welrevel.Settings.Reward reward_;
      /// <summary>
      /// Presence flag for Weight, which WriteTo, CalcSerializedSize, Equals and PrintTo read to
      /// decide whether weight_ counts.
      /// </summary>
      private readonly bool hasWeight;
      private readonly int weight_;
      public RandomRewardInfo(
          global::Welrevel.Settings.Reward _reward, int? _weight) {
        reward_ = _reward;
        // Only a non-null int? sets the flag; a null argument leaves hasWeight false and weight_
        // at 0.
        if (_weight != null) {
          weight_ = _weight.Value;
          hasWeight = true;
        }
      }
      
      
      public RandomRewardInfo(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        uint tag;
        while (input.ReadTag(out tag)) {
          switch(tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                input.CheckLastTagZero();
                return;
              }

              ParseUnknownField(input, extensionRegistry, tag);
              break;
            }
            case 10: {
              reward_ = input.ReadMessage<global::Welrevel.Settings.Reward>(global::Welrevel.Settings.Reward.DefaultInstance, extensionRegistry);
              break;
            }
            // Tag 16 is (2 << 3) | 0, which is field 2 as a varint. The flag takes ReadInt32's
            // return value rather than being set to true directly.
            case 16: {
              hasWeight = input.ReadInt32(out weight_);
              break;
            }
          }
        }
           input.CheckLastTagZero();
      }
      
      public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        return new RandomRewardInfo(input, extensionRegistry);
      }

      static RandomRewardInfo() {
         // Force the static constructor of the Proto.Reward class to be
         // initialized.
         object.ReferenceEquals(global::Welrevel.Settings.Proto.Reward.Descriptor, null);
       }

      
      public static RandomRewardInfo DefaultInstance {
        get { return defaultInstance; }
      }
      
      public override RandomRewardInfo DefaultInstanceForType {
        get { return DefaultInstance; }
      }
      
      public global::Welrevel.Settings.Reward Reward {
        get { return reward_; }
      }
      
      public bool HasWeight {
        get { return hasWeight; }
      }
      public int Weight {
        get { return weight_; }
      }
      
     
      /// <summary>
      /// Weight is written only when flagged, so a weight built from null does not appear on the
      /// wire and parses back with HasWeight false.
      /// </summary>
      public override void WriteTo(pb::ICodedOutputStream output) {
        CalcSerializedSize();
        if (reward_ != null) {
          output.WriteMessage(1, reward_);
        }
        if (hasWeight) {
          output.WriteInt32(2, weight_);
        }
      }
      
      public override int SerializedSize {
        get { return CalcSerializedSize(); }
      }
      
      /// <summary>
      /// A flagged Weight of 10 adds 2 bytes, the tag 0x10 and the value 0x0A, while a flagged
      /// negative weight adds 11.
      /// </summary>
      private int CalcSerializedSize() {
        int size = 0;
  
        if (reward_ != null) {
          size += pb::CodedOutputStream.ComputeMessageSize(1, reward_);
        }
        if (hasWeight) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, weight_);
        }
        return size;
      }

      public override int GetHashCode() {
        int hash = 0;
        return hash;
      }

      /// <summary>
      /// Weights are compared only when both sides have one. Differing flags are unequal, and when
      /// both flags are false weight_ is ignored.
      /// </summary>
      public override bool Equals(object obj) {
        RandomRewardInfo other = obj as RandomRewardInfo;
        if (other == null) { return false; }
  
        if (reward_ == null && other.reward_ != null || reward_ != null && !reward_.Equals(other.reward_)) { return false; }

        if (hasWeight != other.hasWeight || (hasWeight && !weight_.Equals(other.weight_))) { return false; }
  
        return true;
      }

      /// <summary>
      /// Printing of Weight is gated by hasWeight, the same flag WriteTo checks.
      /// </summary>
      public override void PrintTo(global::System.Text.StringBuilder writer) {
        PrintField("reward", true, reward_, writer);
        PrintField("weight", hasWeight, weight_, writer);
      }

    }

    /// <summary>
    /// Immutable message holding an optional nested Reward in field 1, two repeated Restriction
    /// lists in fields 2 and 3, and an optional bool Unique in field 4 with its own presence flag.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class VisualReward : pb::GeneratedMessageLite<VisualReward> {
        private VisualReward() { reward_ = null;
            visibilityRestrictions_ = pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.Restriction>();
            markRestriction_ = pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.Restriction>();
            hasUnique = false;
            unique_ = false;
          }
          
      /// <summary>
      /// The bool? argument false, not null, makes the default instance report HasUnique true with
      /// Unique false.
      /// </summary>
      private static readonly VisualReward defaultInstance = new VisualReward(null, null, null, false);
      private readonly global::Welrevel.Settings.Reward reward_;
      private readonly pbc::ReadOnlyCollection<global::Welrevel.Settings.Restriction> visibilityRestrictions_;
      private readonly pbc::ReadOnlyCollection<global::Welrevel.Settings.Restriction> markRestriction_;
      private readonly bool hasUnique;
      private readonly bool unique_;
      /// <summary>
      /// Each null list becomes the shared empty collection, and a null bool? leaves hasUnique
      /// false.
      /// </summary>
      public VisualReward(
          global::Welrevel.Settings.Reward _reward, scg::IList<global::Welrevel.Settings.Restriction> _visibilityRestrictions, scg::IList<global::Welrevel.Settings.Restriction> _markRestriction, bool? _unique) {
        reward_ = _reward;
        visibilityRestrictions_ = _visibilityRestrictions == null ? pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.Restriction>() : new pbc::ReadOnlyCollection<global::Welrevel.Settings.Restriction>(_visibilityRestrictions);
        markRestriction_ = _markRestriction == null ? pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.Restriction>() : new pbc::ReadOnlyCollection<global::Welrevel.Settings.Restriction>(_markRestriction);
        if (_unique != null) {
          unique_ = _unique.Value;
          hasUnique = true;
        }
      }
      
      
      /// <summary>
      /// Tags 10, 18 and 26 are fields 1 to 3 with wire type 2. Tag 32, which is (4 &lt;&lt; 3) |
      /// 0, is field 4 as a varint bool.
      /// </summary>
      public VisualReward(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        uint tag;
        while (input.ReadTag(out tag)) {
          switch(tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                input.CheckLastTagZero();
                return;
              }

              ParseUnknownField(input, extensionRegistry, tag);
              break;
            }
            case 10: {
              reward_ = input.ReadMessage<global::Welrevel.Settings.Reward>(global::Welrevel.Settings.Reward.DefaultInstance, extensionRegistry);
              break;
            }
            case 18: {
              // The visibility and mark lists are read the same way and differ only in field
              // number, so swapping tags 18 and 26 would swap the two lists.
              visibilityRestrictions_ = input.ReadMessageArray<global::Welrevel.Settings.Restriction>(tag,                       global::Welrevel.Settings.Restriction.DefaultInstance, extensionRegistry);
              break;
            }
            case 26: {
              markRestriction_ = input.ReadMessageArray<global::Welrevel.Settings.Restriction>(tag,                       global::Welrevel.Settings.Restriction.DefaultInstance, extensionRegistry);
              break;
            }
            case 32: {
              // As with Weight in RandomRewardInfo, the presence flag takes ReadBool's return
              // value.
              hasUnique = input.ReadBool(out unique_);
              break;
            }
          }
        }
        // Both list fallbacks run only after a normal end of input, so a message with neither list
        // parses to two empty collections.
        if (visibilityRestrictions_ == null) { visibilityRestrictions_ = pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.Restriction>(); }
        if (markRestriction_ == null) { markRestriction_ = pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.Restriction>(); }
        input.CheckLastTagZero();
      }
      
      public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        return new VisualReward(input, extensionRegistry);
      }

      static VisualReward() {
         // Force the static constructor of the Proto.Reward class to be
         // initialized.
         object.ReferenceEquals(global::Welrevel.Settings.Proto.Reward.Descriptor, null);
       }

      
      public static VisualReward DefaultInstance {
        get { return defaultInstance; }
      }
      
      public override VisualReward DefaultInstanceForType {
        get { return DefaultInstance; }
      }
      
      public global::Welrevel.Settings.Reward Reward {
        get { return reward_; }
      }

      public bool VisibilityRestrictionsNullOrEmpty {
        get { return visibilityRestrictions_.Count == 0; }
      }
      public pbc::ReadOnlyCollection<global::Welrevel.Settings.Restriction> VisibilityRestrictionsList {
          
        get { return visibilityRestrictions_; }
      }
      
      public bool MarkRestrictionNullOrEmpty {
        get { return markRestriction_.Count == 0; }
      }
      public pbc::ReadOnlyCollection<global::Welrevel.Settings.Restriction> MarkRestrictionList {
          
        get { return markRestriction_; }
      }

      public bool HasUnique {
        get { return hasUnique; }
      }
      
      public bool Unique {
        get { return unique_; }
      }
      
     
      /// <summary>
      /// Writes fields in number order and skips anything absent or empty. A flagged Unique of
      /// false is still written, because the flag decides rather than the value.
      /// </summary>
      public override void WriteTo(pb::ICodedOutputStream output) {
        CalcSerializedSize();
        if (reward_ != null) {
          output.WriteMessage(1, reward_);
        }
        if (visibilityRestrictions_ != null && visibilityRestrictions_.Count > 0) {
          output.WriteMessageArray<global::Welrevel.Settings.Restriction>(2, visibilityRestrictions_);
        }
        if (markRestriction_ != null && markRestriction_.Count > 0) {
          output.WriteMessageArray<global::Welrevel.Settings.Restriction>(3, markRestriction_);
        }
        if (hasUnique) {
          output.WriteBool(4, unique_);
        }
      }
      
      public override int SerializedSize {
        get { return CalcSerializedSize(); }
      }
      
      /// <summary>
      /// Each Restriction adds its own tag and length prefix, and a flagged bool adds 2 bytes, a
      /// tag plus one value byte.
      /// </summary>
      private int CalcSerializedSize() {
        int size = 0;
  
        if (reward_ != null) {
          size += pb::CodedOutputStream.ComputeMessageSize(1, reward_);
        }
        if (visibilityRestrictions_ != null) {
          foreach (global::Welrevel.Settings.Restriction element in visibilityRestrictions_) {
            size += pb::CodedOutputStream.ComputeMessageSize(2, element);
          }
        }
        if (markRestriction_ != null) {
          foreach (global::Welrevel.Settings.Restriction element in markRestriction_) {
            size += pb::CodedOutputStream.ComputeMessageSize(3, element);
          }
        }
        if (hasUnique) {
          size += pb::CodedOutputStream.ComputeBoolSize(4, unique_);
        }
        return size;
      }

      public override int GetHashCode() {
        int hash = 0;
        return hash;
      }

      /// <summary>
      /// Checks Reward, then both lists element by element in order, then Unique under the same
      /// flag rule as Weight in RandomRewardInfo.
      /// </summary>
      public override bool Equals(object obj) {
        VisualReward other = obj as VisualReward;
        if (other == null) { return false; }
  
        if (reward_ == null && other.reward_ != null || reward_ != null && !reward_.Equals(other.reward_)) { return false; }

        if (visibilityRestrictions_ != other.visibilityRestrictions_) {
          if (visibilityRestrictions_.Count != other.visibilityRestrictions_.Count) { return false; }
          for (int i = 0; i < visibilityRestrictions_.Count; i++) {
            if (!visibilityRestrictions_[i].Equals(other.visibilityRestrictions_[i])) { return false; }
          }
        }

        if (markRestriction_ != other.markRestriction_) {
          if (markRestriction_.Count != other.markRestriction_.Count) { return false; }
          for (int i = 0; i < markRestriction_.Count; i++) {
            if (!markRestriction_[i].Equals(other.markRestriction_[i])) { return false; }
          }
        }

        if (hasUnique != other.hasUnique || (hasUnique && !unique_.Equals(other.unique_))) { return false; }
  
        return true;
      }

      /// <summary>
      /// The lists use the overload without a bool, and Unique is gated by hasUnique, matching
      /// WriteTo.
      /// </summary>
      public override void PrintTo(global::System.Text.StringBuilder writer) {
        PrintField("reward", true, reward_, writer);
        PrintField("visibilityRestrictions", visibilityRestrictions_, writer);
        PrintField("markRestriction", markRestriction_, writer);
        PrintField("unique", hasUnique, unique_, writer);
      }
    }
    #endregion
    
  }

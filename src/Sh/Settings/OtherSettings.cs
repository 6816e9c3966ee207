/*
 * Defines five immutable message types for settings data: a weighted reward, a retried set of
 * weighted rewards, rewards gated by restrictions, an event that adds units, and per-locale unit
 * name lists. Each type is built either from constructor arguments or by a tag-driven parsing
 * constructor that reads a coded input stream. WriteTo emits fields in field-number order, and
 * SerializedSize recomputes the byte count on each call. Repeated fields hold read-only
 * collections, and absent lists share a cached empty collection. Optional scalars carry a
 * has-flag. Each static constructor touches a descriptor property of RewardTypes or UnitSettings.
 */
using System.Collections.Generic;
using pb = global::Google.ProtocolBuffers;
using pbc = global::System.Collections.ObjectModel;

namespace Sh.Settings {
  /// <summary>
  /// Pairs a Reward message with an integer weight. Fields are assigned only inside constructors,
  /// so an instance does not change after it is built.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class WeighedReward : pb::GeneratedMessageLite<WeighedReward> {
    /// <summary>
    /// Built by the private constructor, so reward_ is null and weight_ is 0. It is returned by
    /// DefaultInstance and passed to parsers as the prototype for nested reads.
    /// </summary>
    private static readonly WeighedReward defaultInstance = new WeighedReward();
    private global::Sh.Settings.Reward reward_;
    private int weight_;
    private WeighedReward() {}
    public WeighedReward(global::Sh.Settings.Reward _reward, int _weight) {
      reward_ = _reward;
      weight_ = _weight;
    }
    
    /// <summary>
    /// Reads tags until the stream ends or an end-group tag appears. A tag is the field number
    /// shifted left three bits, OR'd with the wire type, so 10 is field 1 length-delimited and 16
    /// is field 2 varint. If a field appears more than once, the later value overwrites the earlier
    /// one.
    /// </summary>
    public WeighedReward(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch(tag) {
          // Zero is never a valid tag because field numbers start at 1.
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag closes this message when it is nested as a group. Returning here
            // keeps whatever fields were already read.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          case 10: {
            reward_ = input.ReadMessage(global::Sh.Settings.Reward.DefaultInstance, extensionRegistry);
            break;
          }
          case 16: {
            input.ReadInt32(out weight_);
            break;
          }
        }
      }
    }
    
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new WeighedReward(input, extensionRegistry);
    }
    
    public static WeighedReward DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override WeighedReward DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    public global::Sh.Settings.Reward Reward {
      get { return reward_; }
    }
    
    public int Weight {
      get { return weight_; }
      private set { weight_ = value; }
    }
    
    /// <summary>
    /// The reward is skipped when null, but the weight has no presence flag and is always written.
    /// A weight of 0 therefore still costs two bytes: one tag byte and one varint byte.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      if ((reward_ != null)) {
        output.WriteMessage(1, reward_);
      }
      output.WriteInt32(2, Weight);
    }

    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    /// <summary>
    /// Nothing is cached, so every call walks the fields again. Example: weight 300 is a two-byte
    /// varint plus a one-byte tag, giving 3 bytes, plus the nested reward's tagged and
    /// length-prefixed size if one is set.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      if ((reward_ != null)) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, reward_);
      }
      size += pb::CodedOutputStream.ComputeInt32Size(2, Weight);
      return size;
    }
    
    public override int GetHashCode() {
      return 0;
    }
    
    public override bool Equals(object obj) {
      WeighedReward other = obj as WeighedReward;
      if (other == null) return false;
      // A null reward equals only another null reward. Otherwise the comparison is delegated to
      // Reward.Equals.
      if (((reward_ == null) && (other.reward_ != null)) || ((reward_ != null) && !reward_.Equals(other.reward_))) return false;
      if (weight_ != other.weight_) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("reward", true, reward_, writer);
      PrintField("weight", true, weight_, writer);
    }
    
    /// <summary>
    /// The value read is discarded. Only the access matters, because it runs RewardTypes' static
    /// initialization before this type is used.
    /// </summary>
    static WeighedReward() {
      object.ReferenceEquals(global::Sh.Settings.RewardTypes.Descriptor, null);
    }
  }
  
  /// <summary>
  /// Holds a try count, a list of weighted rewards, and two optional integers: a no-reward weight
  /// and a guarantee count. The has-flags let an explicit zero be told apart from an absent value.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class RetriedWeighedRewards : pb::GeneratedMessageLite<RetriedWeighedRewards> {
    private static readonly RetriedWeighedRewards defaultInstance = new RetriedWeighedRewards();
    private int tryCount_;
    
    private bool hasNoRewardWeight;
    private int noRewardWeight_;
    /// <summary>
    /// Starts as the shared cached empty collection, so an instance with no rewards never holds
    /// null here.
    /// </summary>
    private pbc::ReadOnlyCollection<global::Sh.Settings.WeighedReward> weighedRewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.WeighedReward>();
    
    private bool hasGuaranteeCount;
    private int guaranteeCount_;
    private RetriedWeighedRewards() {}
    /// <summary>
    /// Optional arguments left null keep their has-flags false. A supplied list is wrapped in a
    /// ReadOnlyCollection, which is a view over the caller's list, so later changes the caller
    /// makes to that list show through this message.
    /// </summary>
    public RetriedWeighedRewards(int _tryCount, int? _noRewardWeight = default(int?), IList<global::Sh.Settings.WeighedReward> _weighedRewards = null, int? _guaranteeCount = default(int?)) {
      tryCount_ = _tryCount;
      if (_noRewardWeight.HasValue) {
        noRewardWeight_ = _noRewardWeight.Value;
        hasNoRewardWeight = true;
      }
      weighedRewards_ = _weighedRewards == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.WeighedReward>() : new pbc::ReadOnlyCollection<global::Sh.Settings.WeighedReward>(_weighedRewards);
      if (_guaranteeCount.HasValue) {
        guaranteeCount_ = _guaranteeCount.Value;
        hasGuaranteeCount = true;
      }
    }
    
    public RetriedWeighedRewards(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 8 is field 1 varint, 16 is field 2 varint, 26 is field 3 length-delimited, and 32
          // is field 4 varint.
          case 8: {
            input.ReadInt32(out tryCount_);
            break;
          }
          case 16: {
            // The presence flag comes from ReadInt32's return value, so HasNoRewardWeight is set
            // from the read itself rather than assumed.
            hasNoRewardWeight = input.ReadInt32(out noRewardWeight_);
            break;
          }
          case 26: {
            weighedRewards_ = input.ReadMessageArray<global::Sh.Settings.WeighedReward>(tag, global::Sh.Settings.WeighedReward.DefaultInstance, extensionRegistry);
            break;
          }
          case 32: {
            hasGuaranteeCount = input.ReadInt32(out guaranteeCount_);
            break;
          }
        }
      }
      // Keeps the non-null list that WeighedRewardsNullOrEmpty, Equals and the size loop rely on
      // once parsing reaches the end of the stream.
      if (weighedRewards_ == null) {
        weighedRewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.WeighedReward>();
      }
    }
    
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new RetriedWeighedRewards(input, extensionRegistry);
    }
    
    public static RetriedWeighedRewards DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override RetriedWeighedRewards DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    public int TryCount {
      get { return tryCount_; }
      private set { tryCount_ = value; }
    }
    
    public bool HasNoRewardWeight {
      get { return hasNoRewardWeight; }
    }
    public int NoRewardWeight {
      get { return noRewardWeight_; }
      private set { noRewardWeight_ = value; hasNoRewardWeight = true; }
    }
    /// <summary>
    /// Only checks Count, relying on the constructors never leaving the list null.
    /// </summary>
    public bool WeighedRewardsNullOrEmpty {
      get { return weighedRewards_.Count == 0; }
    }
    public pbc::ReadOnlyCollection<global::Sh.Settings.WeighedReward> WeighedRewardsList {
      get { return weighedRewards_; }
    }
    
    public bool HasGuaranteeCount {
      get { return hasGuaranteeCount; }
    }
    public int GuaranteeCount {
      get { return guaranteeCount_; }
      private set { guaranteeCount_ = value; hasGuaranteeCount = true; }
    }
    
    /// <summary>
    /// TryCount is always written. The two optionals are written only when their flags are set, and
    /// the list only when it has elements. An empty list and an absent list therefore produce the
    /// same bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      output.WriteInt32(1, TryCount);
      if (hasNoRewardWeight) {
        output.WriteInt32(2, NoRewardWeight);
      }
      if ((weighedRewards_ != null) && weighedRewards_.Count > 0) {
        output.WriteMessageArray(3, weighedRewards_);
      }
      if (hasGuaranteeCount) {
        output.WriteInt32(4, GuaranteeCount);
      }
    }

    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, TryCount);
      if (hasNoRewardWeight) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, NoRewardWeight);
      }
      // Message elements are not packed. Each element adds its own tag byte, a length prefix and
      // its body, so an empty list contributes 0.
      if ((weighedRewards_ != null)) {
        foreach(global::Sh.Settings.WeighedReward element in weighedRewards_) {
          size += pb::CodedOutputStream.ComputeMessageSize(3, element);
        }
      }
      if (hasGuaranteeCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, GuaranteeCount);
      }
      return size;
    }
    
    public override int GetHashCode() {
      return 0;
    }
    
    public override bool Equals(object obj) {
      RetriedWeighedRewards other = obj as RetriedWeighedRewards;
      if (other == null) return false;
      if (tryCount_ != other.tryCount_) return false;
      // Presence must match before values are compared. One side with NoRewardWeight explicitly
      // set to 0 and the other without it are not equal.
      if (hasNoRewardWeight != other.hasNoRewardWeight || (hasNoRewardWeight && !noRewardWeight_.Equals(other.noRewardWeight_))) return false;
      // Lists that are the same reference, such as two cached empty collections, skip the loop.
      // Otherwise count and then each position are compared, so order matters.
      if (weighedRewards_ != other.weighedRewards_) {
        if(weighedRewards_.Count != other.weighedRewards_.Count) return false;
        for (int ix=0; ix < weighedRewards_.Count; ix++) {
          if (!weighedRewards_[ix].Equals(other.weighedRewards_[ix])) return false;
        }
      }
      if (hasGuaranteeCount != other.hasGuaranteeCount || (hasGuaranteeCount && !guaranteeCount_.Equals(other.guaranteeCount_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("tryCount", true, tryCount_, writer);
      PrintField("noRewardWeight", hasNoRewardWeight, noRewardWeight_, writer);
      PrintField("weighedRewards", weighedRewards_, writer);
      PrintField("guaranteeCount", hasGuaranteeCount, guaranteeCount_, writer);
    }
    
    /// <summary>
    /// Forces RewardTypes' static initialization, the same way as in WeighedReward.
    /// </summary>
    static RetriedWeighedRewards() {
      object.ReferenceEquals(global::Sh.Settings.RewardTypes.Descriptor, null);
    }
  }
  
  /// <summary>
  /// Two repeated message lists, restrictions and rewards, with no scalar fields. Either list can
  /// be empty.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class RestrictedReward : pb::GeneratedMessageLite<RestrictedReward> {
    private static readonly RestrictedReward defaultInstance = new RestrictedReward();
    private pbc::ReadOnlyCollection<global::Sh.Settings.Restriction> restrictions_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Restriction>();
    
    private pbc::ReadOnlyCollection<global::Sh.Settings.Reward> rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
    private RestrictedReward() {}
    /// <summary>
    /// A null argument becomes the cached empty collection. A non-null one is wrapped as a live
    /// view of the caller's list, not a snapshot.
    /// </summary>
    public RestrictedReward(IList<global::Sh.Settings.Restriction> _restrictions = null, IList<global::Sh.Settings.Reward> _rewards = null) {
      restrictions_ = _restrictions == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Restriction>() : new pbc::ReadOnlyCollection<global::Sh.Settings.Restriction>(_restrictions);
      rewards_ = _rewards == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>() : new pbc::ReadOnlyCollection<global::Sh.Settings.Reward>(_rewards);
    }
    
    public RestrictedReward(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1 (restrictions) and 18 is field 2 (rewards), both length-delimited.
          case 10: {
            restrictions_ = input.ReadMessageArray<global::Sh.Settings.Restriction>(tag, global::Sh.Settings.Restriction.DefaultInstance, extensionRegistry);
            break;
          }
          case 18: {
            rewards_ = input.ReadMessageArray<global::Sh.Settings.Reward>(tag, global::Sh.Settings.Reward.DefaultInstance, extensionRegistry);
            break;
          }
        }
      }
      if (restrictions_ == null) {
        restrictions_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Restriction>();
      }
      if (rewards_ == null) {
        rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
      }
    }
    
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new RestrictedReward(input, extensionRegistry);
    }
    
    public static RestrictedReward DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override RestrictedReward DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    public bool RestrictionsNullOrEmpty {
      get { return restrictions_.Count == 0; }
    }
    public pbc::ReadOnlyCollection<global::Sh.Settings.Restriction> RestrictionsList {
      get { return restrictions_; }
    }
    
    public bool RewardsNullOrEmpty {
      get { return rewards_.Count == 0; }
    }
    public pbc::ReadOnlyCollection<global::Sh.Settings.Reward> RewardsList {
      get { return rewards_; }
    }
    
    /// <summary>
    /// An instance with both lists empty writes nothing, matching the 0 that CalcSerializedSize
    /// returns for it.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      if ((restrictions_ != null) && restrictions_.Count > 0) {
        output.WriteMessageArray(1, restrictions_);
      }
      if ((rewards_ != null) && rewards_.Count > 0) {
        output.WriteMessageArray(2, rewards_);
      }
    }

    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    private int CalcSerializedSize() {
      int size = 0;
      if ((restrictions_ != null)) {
        foreach(global::Sh.Settings.Restriction element in restrictions_) {
          size += pb::CodedOutputStream.ComputeMessageSize(1, element);
        }
      }
      if ((rewards_ != null)) {
        foreach(global::Sh.Settings.Reward element in rewards_) {
          size += pb::CodedOutputStream.ComputeMessageSize(2, element);
        }
      }
      return size;
    }
    
    public override int GetHashCode() {
      return 0;
    }
    
    /// <summary>
    /// Lists are compared in order, so restrictions [a, b] and [b, a] make the messages unequal.
    /// </summary>
    public override bool Equals(object obj) {
      RestrictedReward other = obj as RestrictedReward;
      if (other == null) return false;
      if (restrictions_ != other.restrictions_) {
        if(restrictions_.Count != other.restrictions_.Count) return false;
        for (int ix=0; ix < restrictions_.Count; ix++) {
          if (!restrictions_[ix].Equals(other.restrictions_[ix])) return false;
        }
      }
      if (rewards_ != other.rewards_) {
        if(rewards_.Count != other.rewards_.Count) return false;
        for (int ix=0; ix < rewards_.Count; ix++) {
          if (!rewards_[ix].Equals(other.rewards_[ix])) return false;
        }
      }
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("restrictions", restrictions_, writer);
      PrintField("rewards", rewards_, writer);
    }
    
    static RestrictedReward() {
      object.ReferenceEquals(global::Sh.Settings.RewardTypes.Descriptor, null);
    }
  }
  
  /// <summary>
  /// Carries an integer id, a CounterInfo message and a list of integer unit ids.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class AddUnitsEvent : pb::GeneratedMessageLite<AddUnitsEvent> {
    private static readonly AddUnitsEvent defaultInstance = new AddUnitsEvent();
    private int id_;
    private global::Sh.Settings.CounterInfo event_;
    
    private pbc::ReadOnlyCollection<int> unitIds_ = pb::ReadOnlyCollectionsCache.Get<int>();
    private AddUnitsEvent() {}
    public AddUnitsEvent(int _id, global::Sh.Settings.CounterInfo _event, IList<int> _unitIds = null) {
      id_ = _id;
      event_ = _event;
      // When a list is supplied, the ReadOnlyCollection wraps the caller's list rather than
      // copying it.
      unitIds_ = _unitIds == null ? pb::ReadOnlyCollectionsCache.Get<int>() : new pbc::ReadOnlyCollection<int>(_unitIds);
    }
    
    public AddUnitsEvent(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
            input.ReadInt32(out id_);
            break;
          }
          case 18: {
            event_ = input.ReadMessage(global::Sh.Settings.CounterInfo.DefaultInstance, extensionRegistry);
            break;
          }
          // Field 3 is accepted both as varint tag 24, one element per tag (unpacked), and as tag
          // 26, one length-delimited packed block, so either encoding parses into unitIds_.
          case 24:
          case 26: {
            unitIds_ = input.ReadInt32Array(tag);
            break;
          }
        }
      }
      if (unitIds_ == null) {
        unitIds_ = pb::ReadOnlyCollectionsCache.Get<int>();
      }
    }
    
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new AddUnitsEvent(input, extensionRegistry);
    }
    
    public static AddUnitsEvent DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override AddUnitsEvent DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    public int Id {
      get { return id_; }
      private set { id_ = value; }
    }
    public global::Sh.Settings.CounterInfo Event {
      get { return event_; }
    }
    
    public bool UnitIdsNullOrEmpty {
      get { return unitIds_.Count == 0; }
    }
    public pbc::ReadOnlyCollection<int> UnitIdsList {
      get { return unitIds_; }
    }
    
    /// <summary>
    /// Id is always written, even when 0. The event is written only when non-null, and unit ids
    /// only when the list is non-empty.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      output.WriteInt32(1, Id);
      if ((event_ != null)) {
        output.WriteMessage(2, event_);
      }
      if ((unitIds_ != null) && unitIds_.Count > 0) {
        output.WriteInt32Array(3, unitIds_);
      }
    }

    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      if ((event_ != null)) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, event_);
      }
      {
        // Counts one tag byte per element, which is the unpacked layout. Example: ids [5, 300]
        // need 1 + 2 = 3 varint bytes plus 2 tag bytes, 5 in total. Tag 24 fits in one byte, and a
        // negative int32 takes ten varint bytes.
        int dataSize = 0;
        foreach (int element in UnitIdsList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * unitIds_.Count;
      }
      return size;
    }
    
    public override int GetHashCode() {
      return 0;
    }
    
    public override bool Equals(object obj) {
      AddUnitsEvent other = obj as AddUnitsEvent;
      if (other == null) return false;
      if (id_ != other.id_) return false;
      // A null event equals only another null event. Otherwise CounterInfo.Equals decides.
      if (((event_ == null) && (other.event_ != null)) || ((event_ != null) && !event_.Equals(other.event_))) return false;
      if (unitIds_ != other.unitIds_) {
        if(unitIds_.Count != other.unitIds_.Count) return false;
        for (int ix=0; ix < unitIds_.Count; ix++) {
          if (!unitIds_[ix].Equals(other.unitIds_[ix])) return false;
        }
      }
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
      PrintField("event", true, event_, writer);
      PrintField("unitIds", unitIds_, writer);
    }
    
    /// <summary>
    /// Touches UnitSettings' descriptor rather than RewardTypes', running that type's static
    /// initialization first.
    /// </summary>
    static AddUnitsEvent() {
      object.ReferenceEquals(global::Sh.Settings.UnitSettings.Descriptor, null);
    }
  }
  
  /// <summary>
  /// Associates a locale and a sex with a list of name strings.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class UnitNames : pb::GeneratedMessageLite<UnitNames> {
    private static readonly UnitNames defaultInstance = new UnitNames();
    private string locale_;
    /// <summary>
    /// Defaults to MALE, so the default instance, and a parsed message that lacks field 2, both
    /// report MALE.
    /// </summary>
    private global::Sh.Settings.Sex sex_ = global::Sh.Settings.Sex.MALE;
    private pbc::ReadOnlyCollection<string> names_ = pb::ReadOnlyCollectionsCache.Get<string>();
    private UnitNames() {}
    public UnitNames(string _locale, global::Sh.Settings.Sex _sex, IList<string> _names = null) {
      locale_ = _locale;
      sex_ = _sex;
      // A supplied names list is wrapped, not copied, so the caller's later edits to it remain
      // visible.
      names_ = _names == null ? pb::ReadOnlyCollectionsCache.Get<string>() : new pbc::ReadOnlyCollection<string>(_names);
    }
    
    public UnitNames(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1 length-delimited (locale), 16 is field 2 varint (sex), and 26 is
          // field 3 length-delimited strings (names).
          case 10: {
            input.ReadString(out locale_);
            break;
          }
          case 16: {
            input.ReadEnum(ref sex_);
            break;
          }
          case 26: {
            names_ = input.ReadStringArray(tag);
            break;
          }
        }
      }
      if (names_ == null) {
        names_ = pb::ReadOnlyCollectionsCache.Get<string>();
      }
    }
    
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new UnitNames(input, extensionRegistry);
    }
    
    public static UnitNames DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override UnitNames DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    public string Locale {
      get { return locale_; }
      private set { locale_ = value; }
    }
    public global::Sh.Settings.Sex Sex {
      get { return sex_; }
    }
    
    public bool NamesNullOrEmpty {
      get { return names_.Count == 0; }
    }
    public pbc::ReadOnlyCollection<string> NamesList {
      get { return names_; }
    }
    
    /// <summary>
    /// Locale and Sex are always written, even at their default values. Names are written only when
    /// the list is non-empty.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      output.WriteString(1, Locale);
      output.WriteEnum(2, (int) Sex, Sex);
      if ((names_ != null) && names_.Count > 0) {
        output.WriteStringArray(3, names_);
      }
    }

    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    /// <summary>
    /// Strings are never packed, so each name costs one tag byte plus its length prefix and bytes.
    /// Example: ["Al", "Bo"] gives 3 + 3 = 6 data bytes plus 2 tag bytes, 8 in total.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeStringSize(1, Locale);
      size += pb::CodedOutputStream.ComputeEnumSize(2, (int) Sex);
      {
        int dataSize = 0;
        foreach (string element in NamesList) {
          dataSize += pb::CodedOutputStream.ComputeStringSizeNoTag(element);
        }
        size += dataSize;
        size += 1 * names_.Count;
      }
      return size;
    }
    
    public override int GetHashCode() {
      return 0;
    }
    
    public override bool Equals(object obj) {
      UnitNames other = obj as UnitNames;
      if (other == null) return false;
      // The C# string operators compare by value, and two null locales count as equal.
      if (locale_ != other.locale_) return false;
      if (sex_ != other.sex_) return false;
      if (names_ != other.names_) {
        if(names_.Count != other.names_.Count) return false;
        for (int ix=0; ix < names_.Count; ix++) {
          // Names are compared by value at each position, so the same names in a different order
          // make the messages unequal.
          if (names_[ix] != other.names_[ix]) return false;
        }
      }
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("locale", true, locale_, writer);
      PrintField("sex", true, sex_, writer);
      PrintField("names", names_, writer);
    }
    
    /// <summary>
    /// Forces UnitSettings' static initialization, the same way as in AddUnitsEvent.
    /// </summary>
    static UnitNames() {
      object.ReferenceEquals(global::Sh.Settings.UnitSettings.Descriptor, null);
    }
  }
}

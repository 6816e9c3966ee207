/*
 * Holds reward settings as an immutable protocol buffer lite message: two optional ints, each with
 * a has-flag, a list of Reward messages and a list of ints. The parsing constructor accepts the
 * int list in both its varint-per-element and its length-delimited encoding. WriteTo and
 * CalcSerializedSize follow field order 1 to 4. Equals compares flags, values and list elements in
 * order, and PrintTo writes each field under its label.
 */
using System.Collections.Generic;
using pb = global::Google.ProtocolBuffers;

namespace Sh.Settings {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class PointCoefficient : pb::GeneratedMessageLite<PointCoefficient> {
    /// <summary>
    /// The default instance has both has-flags false and both lists set to the cached empty
    /// collections.
    /// </summary>
    private PointCoefficient() { rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>(); pointOrders_ = pb::ReadOnlyCollectionsCache.Get<int>(); }
    
    /// <summary>
    /// Each int gets its has-flag only when its argument is given. The lists are wrapped, not
    /// copied, and a null list becomes the cached empty one.
    /// </summary>
    public PointCoefficient(int? _pointCountDEPRECATED = null, int? _mobLevelDiff = null, IList<global::Sh.Settings.Reward> _rewards = null, IList<int> _pointOrders = null) {
      if (_pointCountDEPRECATED != null) {
        pointCountDEPRECATED_ = _pointCountDEPRECATED.Value;
        hasPointCountDEPRECATED = true;
      }
      if (_mobLevelDiff != null) {
        mobLevelDiff_ = _mobLevelDiff.Value;
        hasMobLevelDiff = true;
      }
            rewards_ = _rewards == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>() : new global::System.Collections.ObjectModel.ReadOnlyCollection<global::Sh.Settings.Reward>(_rewards);
            pointOrders_ = _pointOrders == null ? pb::ReadOnlyCollectionsCache.Get<int>() : new global::System.Collections.ObjectModel.ReadOnlyCollection<int>(_pointOrders);
    }
    
    /// <summary>
    /// The tag cases follow (field &lt;&lt; 3) | wire type. Unknown tags are handled the same way
    /// as in the other messages here.
    /// </summary>
    public PointCoefficient(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // 8 and 16 are fields 1 and 2 as varints. Each has-flag records whether its read
          // succeeded.
          case 8: {
            hasPointCountDEPRECATED = input.ReadInt32(out pointCountDEPRECATED_);
            break;
          }
          case 16: {
            hasMobLevelDiff = input.ReadInt32(out mobLevelDiff_);
            break;
          }
          case 26: {
            rewards_ = input.ReadMessageArray<global::Sh.Settings.Reward>(tag, global::Sh.Settings.Reward.DefaultInstance, extensionRegistry);
            break;
          }
          // 32 is field 4 as a single varint and 34 is field 4 length-delimited. Both go to
          // ReadInt32Array, so either encoding fills pointOrders_.
          case 32:
          case 34: {
            pointOrders_ = input.ReadInt32Array(tag);
            break;
          }
        }
      }
      // Lists that were absent from the stream fall back to the cached empty collections.
      if (rewards_ == null) {
        rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
      }
      if (pointOrders_ == null) {
        pointOrders_ = pb::ReadOnlyCollectionsCache.Get<int>();
      }
    }
    
    /// <summary>
    /// Touching the Invasion descriptor forces that type to initialize before this class's statics
    /// are used.
    /// </summary>
    static PointCoefficient() {
      object.ReferenceEquals(global::Sh.Settings.Proto.Invasion.Descriptor, null);
    }
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new PointCoefficient(input, extensionRegistry);
    }
    
    private static readonly PointCoefficient defaultInstance = new PointCoefficient();
    public static PointCoefficient DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override PointCoefficient DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    #region Fields
    
    private bool hasPointCountDEPRECATED;
    public bool HasPointCountDEPRECATED {
      get { return hasPointCountDEPRECATED; }
    }
    private int pointCountDEPRECATED_;
    public int PointCountDEPRECATED {
      get { return pointCountDEPRECATED_; }
      private set { pointCountDEPRECATED_ = value; hasPointCountDEPRECATED = true; }
    }
    
    private bool hasMobLevelDiff;
    public bool HasMobLevelDiff {
      get { return hasMobLevelDiff; }
    }
    private int mobLevelDiff_;
    public int MobLevelDiff {
      get { return mobLevelDiff_; }
      private set { mobLevelDiff_ = value; hasMobLevelDiff = true; }
    }
    
    private global::System.Collections.ObjectModel.ReadOnlyCollection<global::Sh.Settings.Reward> rewards_;
    public bool RewardsNullOrEmpty {
      get { return rewards_.Count == 0; }
    }
    public global::System.Collections.ObjectModel.ReadOnlyCollection<global::Sh.Settings.Reward> RewardsList {
      get { return rewards_; }
    }
    
    private global::System.Collections.ObjectModel.ReadOnlyCollection<int> pointOrders_;
    public bool PointOrdersNullOrEmpty {
      get { return pointOrders_.Count == 0; }
    }
    public global::System.Collections.ObjectModel.ReadOnlyCollection<int> PointOrdersList {
      get { return pointOrders_; }
    }
    #endregion
    
    #region Lite runtime methods
    
        /// <summary>
        /// The unset ints and empty lists are omitted. Field 1 is still written whenever its
        /// has-flag is set.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      if (hasPointCountDEPRECATED) {
        output.WriteInt32(1, PointCountDEPRECATED);
      }
      if (hasMobLevelDiff) {
        output.WriteInt32(2, MobLevelDiff);
      }
      if (rewards_ != null && rewards_.Count > 0) {
        output.WriteMessageArray<global::Sh.Settings.Reward>(3, rewards_);
      }
            if (pointOrders_ != null && pointOrders_.Count > 0) {
        output.WriteInt32Array(4, pointOrders_);
            }
    }
    
    private int CalcSerializedSize() {
      int size = 0;
      if (hasPointCountDEPRECATED) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, PointCountDEPRECATED);
      }
      if (hasMobLevelDiff) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, MobLevelDiff);
      }
      if (rewards_ != null) {
        foreach (global::Sh.Settings.Reward element in rewards_) {
          size += pb::CodedOutputStream.ComputeMessageSize(3, element);
        }
      }
            {
        // Unlike the other fields, this block runs even for an empty list and then adds nothing.
        // It sums the varint sizes of the values.
        int dataSize = 0;
        foreach (int element in PointOrdersList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        // Adds one byte per element on top of the value bytes. For example, pointOrders [5, 300]
        // gives 1 + 2 = 3 value bytes plus 2, so 5.
        size += pointOrders_.Count;
            }
      return size;
    }
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
      // Custom equals and hash code
      public override int GetHashCode() {
    return 0;
  }
    /// <summary>
    /// Ints match on flag and value. Rewards and pointOrders must have equal counts and equal
    /// elements at each index, unless both refer to the same collection.
    /// </summary>
    public override bool Equals(object obj) {
      PointCoefficient other = obj as PointCoefficient;
      if (other == null) {
        return false;
      }
      if (hasPointCountDEPRECATED != other.hasPointCountDEPRECATED || hasPointCountDEPRECATED && !pointCountDEPRECATED_.Equals(other.pointCountDEPRECATED_))
    return false;
    if (hasMobLevelDiff != other.hasMobLevelDiff || hasMobLevelDiff && !mobLevelDiff_.Equals(other.mobLevelDiff_))
    return false;
    if (!ReferenceEquals(rewards_, other.rewards_)) {
      if (rewards_.Count != other.rewards_.Count)
        return false;
      for (int i = 0; i < rewards_.Count; i++) {
        if (!rewards_[i].Equals(other.rewards_[i])) return false;
      }
    }
    if (!ReferenceEquals(pointOrders_, other.pointOrders_)) {
      if (pointOrders_.Count != other.pointOrders_.Count)
        return false;
      for (int i = 0; i < pointOrders_.Count; i++) {
        if (!pointOrders_[i].Equals(other.pointOrders_[i])) return false;
      }
    }
          return true;
    }
    
      /// <summary>
      /// The first field is printed under the label pointCount_DEPRECATED.
      /// </summary>
      public override void PrintTo(global::System.IO.TextWriter writer) {
    PrintField("pointCount_DEPRECATED", hasPointCountDEPRECATED, pointCountDEPRECATED_, writer);
      PrintField("mobLevelDiff", hasMobLevelDiff, mobLevelDiff_, writer);
      PrintField("rewards", rewards_, writer);
      PrintField("pointOrders", pointOrders_, writer);
  }
      #endregion
    }

}

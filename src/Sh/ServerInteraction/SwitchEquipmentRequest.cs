/*
 * Request message carrying a unit id, an equipment type enum, a source and a target slot index,
 * and an optional count that defaults to 1, with a Cmd member typed as an extension of
 * BaseRequest. The four required fields are always written and compared. The count tracks its
 * presence with hasCount, so a default 1 and an explicit 1 are told apart. Instances are built
 * from values or parsed from a coded stream.
 */
namespace Sh.ServerInteraction {
  
  using pb = global::Google.ProtocolBuffers;
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SwitchEquipmentRequest : pb::GeneratedMessageLite<SwitchEquipmentRequest> {
    private static readonly SwitchEquipmentRequest defaultInstance = new SwitchEquipmentRequest();
    
    public const int CmdFieldNumber = 213;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.SwitchEquipmentRequest> Cmd;
    
    private SwitchEquipmentRequest() {
    }
    
    /// <summary>
    /// Count goes through the private setter only when supplied, which raises hasCount; leaving it
    /// null keeps Count at its initializer value 1 with HasCount false, so field 5 is not written.
    /// </summary>
    public SwitchEquipmentRequest(int _unitId, global::Sh.Settings.Equipment.Types.EquipmentType _equipmentType, int _sourceSlotIndex, int _targetSlotIndex, int? _count = null) {
      unitId_ = _unitId;
      equipmentType_ = _equipmentType;
      sourceSlotIndex_ = _sourceSlotIndex;
      targetSlotIndex_ = _targetSlotIndex;
      if (_count != null) {
        Count = _count.Value;
      }
    }

    /// <summary>
    /// Tags 8, 16, 24, 32 and 40 are fields 1 to 5, all varints; the enum at field 2 is read into
    /// equipmentType_ by reference, and only count records its presence.
    /// </summary>
    public SwitchEquipmentRequest(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
            input.ReadInt32(out unitId_);
            break;
          }
          case 16: {
            input.ReadEnum(ref equipmentType_);
            break;
          }
          case 24: {
            input.ReadInt32(out sourceSlotIndex_);
            break;
          }
          case 32: {
            input.ReadInt32(out targetSlotIndex_);
            break;
          }
          case 40: {
            hasCount = input.ReadInt32(out count_);
            break;
          }
        }
      }
      
      
    }
    
    static SwitchEquipmentRequest() {
      object.ReferenceEquals(global::Sh.ServerInteraction.LocationRequests.Descriptor, null);
    }
    
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new SwitchEquipmentRequest(input, extensionRegistry);
    }

    public static SwitchEquipmentRequest DefaultInstance {
      get { return defaultInstance; }
    }

    public override SwitchEquipmentRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    // required int32 unitId = 1;
    private int unitId_;
    public int UnitId {
      get { return unitId_; }
      private set { unitId_ = value; }
    }

    // required .Sh.Settings.Equipment.EquipmentType equipmentType = 2;
    private global::Sh.Settings.Equipment.Types.EquipmentType equipmentType_;
    public global::Sh.Settings.Equipment.Types.EquipmentType EquipmentType {
      get { return equipmentType_; }
    }

    // required int32 sourceSlotIndex = 3;
    private int sourceSlotIndex_;
    public int SourceSlotIndex {
      get { return sourceSlotIndex_; }
      private set { sourceSlotIndex_ = value; }
    }

    // required int32 targetSlotIndex = 4;
    private int targetSlotIndex_;
    public int TargetSlotIndex {
      get { return targetSlotIndex_; }
      private set { targetSlotIndex_ = value; }
    }

    // optional int32 count = 5 [default = 1];
    private bool hasCount;
    /// <summary>
    /// The initializer runs in every constructor, including the stream one, so Count reads 1
    /// whenever field 5 is missing.
    /// </summary>
    private int count_ = 1;
    public bool HasCount {
      get { return hasCount; }
    }
    public int Count {
      get { return count_; }
      private set {
        count_ = value;
        hasCount = true;
      }
    }
    
    /// <summary>
    /// The enum goes out as its int value; field 5 is written only when hasCount is set, even if
    /// the value equals the default 1.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      output.WriteInt32(1, UnitId);
      output.WriteEnum(2, (int) EquipmentType, EquipmentType);
      output.WriteInt32(3, SourceSlotIndex);
      output.WriteInt32(4, TargetSlotIndex);
      if (hasCount) {
        output.WriteInt32(5, Count);
      }
    }

    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    /// <summary>
    /// Example: unit 7, enum value 2, slots 0 and 3, and count unset add up to 2 + 2 + 2 + 2 = 8
    /// bytes; setting Count to 1 adds 2 more.
    /// </summary>
    private int CalcSerializedSize() {
      int __size__ = 0;
      __size__ += pb::CodedOutputStream.ComputeInt32Size(1, UnitId);
      __size__ += pb::CodedOutputStream.ComputeEnumSize(2, (int) EquipmentType);
      __size__ += pb::CodedOutputStream.ComputeInt32Size(3, SourceSlotIndex);
      __size__ += pb::CodedOutputStream.ComputeInt32Size(4, TargetSlotIndex);
      if (hasCount) {
        __size__ += pb::CodedOutputStream.ComputeInt32Size(5, Count);
      }
      return __size__;
    }

    public override int GetHashCode() {
      unchecked {
        return 0;
      }
    }
    
    public override bool Equals(object obj) {
      SwitchEquipmentRequest other = obj as SwitchEquipmentRequest;
      if (other == null) {
        return false;
      }
      
      if (unitId_ != other.unitId_) {
        return false;
      }
      if (equipmentType_ != other.equipmentType_) {
        return false;
      }
      if (sourceSlotIndex_ != other.sourceSlotIndex_) {
        return false;
      }
      if (targetSlotIndex_ != other.targetSlotIndex_) {
        return false;
      }
      // An explicit Count of 1 and an unset count are unequal here because hasCount is compared
      // first, even though both read 1.
      if (hasCount != other.hasCount || (hasCount && !count_.Equals(other.count_))) {
        return false;
      }
      
      return true;
    }
    
    /// <summary>
    /// count prints with its has-flag; the other four always print as present.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("unitId", true, unitId_, writer);
      PrintField("equipmentType", true, equipmentType_, writer);
      PrintField("sourceSlotIndex", true, sourceSlotIndex_, writer);
      PrintField("targetSlotIndex", true, targetSlotIndex_, writer);
      PrintField("count", hasCount, count_, writer);
    }
  }
  #endregion
}

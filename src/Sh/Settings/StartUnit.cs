/*
 * Describes one starting unit as an immutable protocol buffer lite message: a unit settings id
 * that has no has-flag, an optional working room id and a list of equipment ids. The id is written
 * on every WriteTo call and counted in every size calculation, even when it is 0. The equipment
 * list can be read in either of two wire encodings. Equals, PrintTo and the constant hash code
 * cover all three fields.
 */
using System.Collections.Generic;
using pb = global::Google.ProtocolBuffers;

namespace Sh.Settings {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class StartUnit : pb::GeneratedMessageLite<StartUnit> {
    private StartUnit() { equipmentIds_ = pb::ReadOnlyCollectionsCache.Get<int>(); }
    
    /// <summary>
    /// _unitSettingsId is required. Only _workingRoomId sets a has-flag, and the equipment list is
    /// wrapped, not copied.
    /// </summary>
    public StartUnit(int _unitSettingsId, int? _workingRoomId = null, IList<int> _equipmentIds = null) {
      unitSettingsId_ = _unitSettingsId;
      if (_workingRoomId != null) {
        workingRoomId_ = _workingRoomId.Value;
        hasWorkingRoomId = true;
      }
            equipmentIds_ = _equipmentIds == null ? pb::ReadOnlyCollectionsCache.Get<int>() : new global::System.Collections.ObjectModel.ReadOnlyCollection<int>(_equipmentIds);
    }
    
    /// <summary>
    /// The case values are (field &lt;&lt; 3) | wire type. Tag 0 is rejected, an end-group tag
    /// returns early, and other unknown tags go to ParseUnknownField.
    /// </summary>
    public StartUnit(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // 8 = field 1 as a varint. With no has-flag, a stream that lacks this field leaves the
          // id at 0.
          case 8: {
            input.ReadInt32(out unitSettingsId_);
            break;
          }
          case 16: {
            hasWorkingRoomId = input.ReadInt32(out workingRoomId_);
            break;
          }
          // 24 is field 3 as a single varint and 26 is field 3 length-delimited. Both are read
          // with ReadInt32Array.
          case 24:
          case 26: {
            equipmentIds_ = input.ReadInt32Array(tag);
            break;
          }
        }
      }
      if (equipmentIds_ == null) {
        equipmentIds_ = pb::ReadOnlyCollectionsCache.Get<int>();
      }
    }
    
    static StartUnit() {
      object.ReferenceEquals(DefaultLocation.Descriptor, null);
    }
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new StartUnit(input, extensionRegistry);
    }
    
    private static readonly StartUnit defaultInstance = new StartUnit();
    public static StartUnit DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override StartUnit DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    #region Fields
    
    private int unitSettingsId_;
    public int UnitSettingsId {
      get { return unitSettingsId_; }
      private set { unitSettingsId_ = value; }
    }
    
    private bool hasWorkingRoomId;
    public bool HasWorkingRoomId {
      get { return hasWorkingRoomId; }
    }
    private int workingRoomId_;
    public int WorkingRoomId {
      get { return workingRoomId_; }
      private set { workingRoomId_ = value; hasWorkingRoomId = true; }
    }
    
    private global::System.Collections.ObjectModel.ReadOnlyCollection<int> equipmentIds_;
    public bool EquipmentIdsNullOrEmpty {
      get { return equipmentIds_.Count == 0; }
    }
    public global::System.Collections.ObjectModel.ReadOnlyCollection<int> EquipmentIdsList {
      get { return equipmentIds_; }
    }
    #endregion
    
    #region Lite runtime methods
    
        /// <summary>
        /// Field 1 is written every time. Field 2 depends on its flag, and the equipment list is
        /// written only when it is non-empty.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      output.WriteInt32(1, UnitSettingsId);
      if (hasWorkingRoomId) {
        output.WriteInt32(2, WorkingRoomId);
      }
            if (equipmentIds_ != null && equipmentIds_.Count > 0) {
        output.WriteInt32Array(3, equipmentIds_);
            }
    }
    
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, UnitSettingsId);
      if (hasWorkingRoomId) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, WorkingRoomId);
      }
            {
        // Sums the value varints and then adds one byte per element. For example, equipment [7]
        // gives 1 + 1 = 2, and id 0 alone contributes 2 bytes (tag plus a zero varint).
        int dataSize = 0;
        foreach (int element in EquipmentIdsList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += equipmentIds_.Count;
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
    /// The id is compared directly. The working room must agree on flag and, if set, on value, and
    /// the equipment ids must match in order.
    /// </summary>
    public override bool Equals(object obj) {
      StartUnit other = obj as StartUnit;
      if (other == null) {
        return false;
      }
      if (unitSettingsId_ != other.unitSettingsId_)
    return false;
    if (hasWorkingRoomId != other.hasWorkingRoomId || hasWorkingRoomId && !workingRoomId_.Equals(other.workingRoomId_))
    return false;
    if (!ReferenceEquals(equipmentIds_, other.equipmentIds_)) {
      if (equipmentIds_.Count != other.equipmentIds_.Count)
        return false;
      for (int i = 0; i < equipmentIds_.Count; i++) {
        if (!equipmentIds_[i].Equals(other.equipmentIds_[i])) return false;
      }
    }
          return true;
    }
    
      public override void PrintTo(global::System.IO.TextWriter writer) {
    PrintField("unitSettingsId", true, unitSettingsId_, writer);
      PrintField("workingRoomId", hasWorkingRoomId, workingRoomId_, writer);
      PrintField("equipmentIds", equipmentIds_, writer);
  }
      #endregion
    }

}

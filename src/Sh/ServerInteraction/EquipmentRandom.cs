/*
 * Holds a single equipment id as a small immutable message, embedded as field 2 of
 * EquipmentReward. The id is always written and counted, so even the default id 0 produces two
 * bytes on the wire.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class EquipmentRandom : pb::GeneratedMessageLite<EquipmentRandom> {
    private static readonly EquipmentRandom defaultInstance = new EquipmentRandom();
    static EquipmentRandom() {
      // Reading EquipmentRewards.Descriptor runs that class's static constructor, which creates
      // EquipmentReward.Ext, before this type is first used.
      object.ReferenceEquals(global::Sh.ServerInteraction.EquipmentRewards.Descriptor, null);
    }

    private int equipmentId_;

    private EquipmentRandom() {
    }

    public EquipmentRandom(
        int equipmentId = 0) {
      this.equipmentId_ = equipmentId;
    }

    public EquipmentRandom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 8 is field 1 with wire type 0 (1 << 3 | 0), a varint int32. The last occurrence
          // wins.
          case 8: { input.ReadInt32(out equipmentId_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new EquipmentRandom(input, extensionRegistry);
    }

    public static EquipmentRandom DefaultInstance { get { return defaultInstance; } }
    public override EquipmentRandom DefaultInstanceForType { get { return DefaultInstance; } }

    public int EquipmentId { get { return equipmentId_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, equipmentId_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // The size is one tag byte plus the varint. Id 5 costs 2 bytes and id 300 costs 3. A
      // negative id costs 11, because int32 varints sign-extend to ten bytes.
      size += pb::CodedOutputStream.ComputeInt32Size(1, equipmentId_);
      return size;
    }

    /// <summary>
    /// A constant hash stays consistent with Equals, since equal ids always produce the same value.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      EquipmentRandom other = obj as EquipmentRandom;
      if (other == null) return false;
      if (!equipmentId_.Equals(other.equipmentId_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("equipment_id", true, equipmentId_, writer);
    }
  }
}

#endregion Designer generated code

/*
 * Immutable protocol buffer message holding one unit id, attached to OfferState as extension field
 * 100. It is built by the optional-argument constructor or parsed from a stream. Serialization
 * always writes the id, and equality compares only that id.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TrainUnitForEquipmentOfferState : pb::GeneratedMessageLite<TrainUnitForEquipmentOfferState> {
    private static readonly TrainUnitForEquipmentOfferState defaultInstance = new TrainUnitForEquipmentOfferState();
    public const int ExtFieldNumber = 100;
    /// <summary>
    /// Extension descriptor under which this message is attached to OfferState, pairing the parent
    /// type with ExtFieldNumber.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.OfferState, global::Sh.ServerInteraction.TrainUnitForEquipmentOfferState> Ext;
    static TrainUnitForEquipmentOfferState() {
      // Reading the Descriptor property forces Notifications to initialize before this type is
      // used.
      object.ReferenceEquals(global::Sh.ServerInteraction.Notifications.Descriptor, null);
    }

    private int unitId_;

    private TrainUnitForEquipmentOfferState() {
    }

    public TrainUnitForEquipmentOfferState(
        int unitId = 0) {
      this.unitId_ = unitId;
    }

    public TrainUnitForEquipmentOfferState(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
            // Tag 0 is never a valid field key, so reading it means the input is corrupt.
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            // Fields other than 1 are passed to ParseUnknownField rather than rejected, so input
            // carrying extra fields still parses.
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          // Tag 8 is field 1 as a varint; the last occurrence wins.
          case 8: { input.ReadInt32(out unitId_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new TrainUnitForEquipmentOfferState(input, extensionRegistry);
    }

    public static TrainUnitForEquipmentOfferState DefaultInstance { get { return defaultInstance; } }
    public override TrainUnitForEquipmentOfferState DefaultInstanceForType { get { return DefaultInstance; } }

    public int UnitId { get { return unitId_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // The id is written even when 0. For unit id 1000 the varint takes two bytes, giving 3 bytes
      // with the tag.
      output.WriteInt32(1, unitId_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, unitId_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      TrainUnitForEquipmentOfferState other = obj as TrainUnitForEquipmentOfferState;
      if (other == null) return false;
      // Two messages are equal exactly when their unit ids match.
      if (!unitId_.Equals(other.unitId_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("unit_id", true, unitId_, writer);
    }
  }
}

#endregion Designer generated code

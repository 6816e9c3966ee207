/*
 * Immutable protocol buffer request registered as BaseRequest extension 316, carrying three
 * always-written integers (unit id, stat and value) and an optional diamonds count. Presence of
 * diamonds is tracked by hasDiamonds: the constructor sets it when given a non-null argument, and
 * the parser sets it from the read of field 4. WriteTo, CalcSerializedSize, Equals and PrintTo
 * include diamonds only when the flag is set, so an explicit diamonds of 0 differs from no
 * diamonds at all.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TrainingCompleteRequest : pb::GeneratedMessageLite<TrainingCompleteRequest> {
    private static readonly TrainingCompleteRequest defaultInstance = new TrainingCompleteRequest();
    public const int CmdFieldNumber = 316;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.TrainingCompleteRequest> Cmd;
    static TrainingCompleteRequest() {
      // Reading the Descriptor property forces CommandRequests to initialize before this type is
      // used.
      object.ReferenceEquals(global::Sh.ServerInteraction.CommandRequests.Descriptor, null);
    }

    private int unitId_;
    private int stat_;
    private int value_;
    /// <summary>
    /// Meaningful only when hasDiamonds is true.
    /// </summary>
    private int diamonds_;
    private bool hasDiamonds;

    private TrainingCompleteRequest() {
    }

    public TrainingCompleteRequest(
        int unitId = 0,
        int stat = 0,
        int value = 0,
        int? diamonds = null) {
      this.unitId_ = unitId;
      this.stat_ = stat;
      this.value_ = value;
      // Null leaves diamonds unset; any value, including 0, marks it present.
      if (diamonds != null) {
        this.diamonds_ = diamonds.Value;
        this.hasDiamonds = true;
      }
    }

    public TrainingCompleteRequest(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          // Tags 8, 16 and 24 are fields 1 to 3 as varints.
          case 8: { input.ReadInt32(out unitId_); break; }
          case 16: { input.ReadInt32(out stat_); break; }
          case 24: { input.ReadInt32(out value_); break; }
          // Tag 32 is field 4 as a varint; the presence flag is taken from the read's result.
          case 32: { hasDiamonds = input.ReadInt32(out diamonds_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new TrainingCompleteRequest(input, extensionRegistry);
    }

    public static TrainingCompleteRequest DefaultInstance { get { return defaultInstance; } }
    public override TrainingCompleteRequest DefaultInstanceForType { get { return DefaultInstance; } }

    public int UnitId { get { return unitId_; } }
    public int Stat { get { return stat_; } }
    public int Value { get { return value_; } }
    public bool HasDiamonds { get { return hasDiamonds; } }
    public int Diamonds { get { return diamonds_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, unitId_);
      output.WriteInt32(2, stat_);
      output.WriteInt32(3, value_);
      // Skipped entirely when unset, so such a request carries no field 4 on the wire.
      if (hasDiamonds) { output.WriteInt32(4, diamonds_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Example: unit id 5, stat 2 and value 10 take 2 bytes each, 6 in total. Adding diamonds 300
      // adds a tag byte and a two-byte varint, for 9.
      size += pb::CodedOutputStream.ComputeInt32Size(1, unitId_);
      size += pb::CodedOutputStream.ComputeInt32Size(2, stat_);
      size += pb::CodedOutputStream.ComputeInt32Size(3, value_);
      if (hasDiamonds) { size += pb::CodedOutputStream.ComputeInt32Size(4, diamonds_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      TrainingCompleteRequest other = obj as TrainingCompleteRequest;
      if (other == null) return false;
      if (!unitId_.Equals(other.unitId_)) return false;
      if (!stat_.Equals(other.stat_)) return false;
      if (!value_.Equals(other.value_)) return false;
      // The flags must agree, and the values are compared only when set, so a leftover diamonds_
      // never affects equality.
      if (hasDiamonds != other.hasDiamonds || hasDiamonds && !diamonds_.Equals(other.diamonds_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("unit_id", true, unitId_, writer);
      PrintField("stat", true, stat_, writer);
      PrintField("value", true, value_, writer);
      // Diamonds is printed only when present.
      PrintField("diamonds", hasDiamonds, diamonds_, writer);
    }
  }
}

#endregion Designer generated code

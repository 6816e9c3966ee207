/*
 * Pairs an int32 UnitId with an optional string Name in an immutable protocol-buffer lite message
 * sent as extension field 317 of BaseRequest. The unit id is always written, zero included, while
 * the name is written only when non-null. CalcSerializedSize follows the same two rules, so the
 * size matches what WriteTo emits. The parsing constructor maps tag 8 to the id and tag 18 to the
 * name.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SetUnitNameRequest : pb::GeneratedMessageLite<SetUnitNameRequest> {
    private static readonly SetUnitNameRequest defaultInstance = new SetUnitNameRequest();
    public const int CmdFieldNumber = 317;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.SetUnitNameRequest> Cmd;
    static SetUnitNameRequest() {
      // Forces CommandRequests' static constructor to run before this type is used.
      object.ReferenceEquals(global::Sh.ServerInteraction.CommandRequests.Descriptor, null);
    }

    private int unitId_;
    private string name_;

    private SetUnitNameRequest() {
    }

    public SetUnitNameRequest(
        int unitId = 0,
        string name = null) {
      this.unitId_ = unitId;
      this.name_ = name;
    }

    public SetUnitNameRequest(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 8: { input.ReadInt32(out unitId_); break; }
          // Tag 18 is field 2 with the length-delimited wire type.
          case 18: { input.ReadString(out name_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new SetUnitNameRequest(input, extensionRegistry);
    }

    public static SetUnitNameRequest DefaultInstance { get { return defaultInstance; } }
    public override SetUnitNameRequest DefaultInstanceForType { get { return DefaultInstance; } }

    public int UnitId { get { return unitId_; } }
    public string Name { get { return name_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, unitId_);
      // An empty name is written as a zero-length string; only null is omitted.
      if (name_ != null) { output.WriteString(2, name_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, unitId_);
      // For unitId 5 and name "Bob": 2 bytes for the id plus 1 + 1 + 3 for the name gives 7.
      if (name_ != null) { size += pb::CodedOutputStream.ComputeStringSize(2, name_); }
      return size;
    }

    /// <summary>
    /// The constant hash keeps Equals and GetHashCode consistent whatever the fields hold.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      SetUnitNameRequest other = obj as SetUnitNameRequest;
      if (other == null) return false;
      if (!unitId_.Equals(other.unitId_)) return false;
      // object.Equals treats two null names as equal and compares strings by value.
      if (!object.Equals(name_, other.name_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("unit_id", true, unitId_, writer);
      PrintField("name", name_ != null, name_, writer);
    }
  }
}

#endregion Designer generated code

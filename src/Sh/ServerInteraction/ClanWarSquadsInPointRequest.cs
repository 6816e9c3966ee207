/*
 * Holds one 32-bit point id and converts it to and from the protocol buffer wire format as field
 * 1. Reading goes through the stream constructor, which Create calls. Writing goes through
 * WriteTo, and CalcSerializedSize must count exactly the bytes WriteTo emits. Cmd and field number
 * 804 tie this message to BaseRequest, but nothing in this class assigns Cmd, so it holds whatever
 * another type stores there.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ClanWarSquadsInPointRequest : pb::GeneratedMessageLite<ClanWarSquadsInPointRequest> {
    private static readonly ClanWarSquadsInPointRequest defaultInstance = new ClanWarSquadsInPointRequest();
    public const int CmdFieldNumber = 804;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.ClanWarSquadsInPointRequest> Cmd;
    static ClanWarSquadsInPointRequest() {
      // Reading a static field of Social runs that class's static initialization before this type
      // is used; the comparison result itself is thrown away.
      object.ReferenceEquals(global::Sh.ServerInteraction.Social.Descriptor, null);
    }

    private int pointId_;

    private ClanWarSquadsInPointRequest() {
    }

    public ClanWarSquadsInPointRequest(
        int pointId = 0) {
      this.pointId_ = pointId;
    }

    public ClanWarSquadsInPointRequest(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        // Tag 8 is field 1 with varint wire type ((1 << 3) | 0). Tag 0 is never valid, and an
        // end-group tag ends the message when it is read as a group.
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
          case 8: { input.ReadInt32(out pointId_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ClanWarSquadsInPointRequest(input, extensionRegistry);
    }

    public static ClanWarSquadsInPointRequest DefaultInstance { get { return defaultInstance; } }
    public override ClanWarSquadsInPointRequest DefaultInstanceForType { get { return DefaultInstance; } }

    public int PointId { get { return pointId_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Field 1 is written even when pointId_ is 0, so a default message still takes 2 bytes, the
      // tag and a one-byte varint, while a negative id takes 11.
      output.WriteInt32(1, pointId_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, pointId_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ClanWarSquadsInPointRequest other = obj as ClanWarSquadsInPointRequest;
      if (other == null) return false;
      if (!pointId_.Equals(other.pointId_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("point_id", true, pointId_, writer);
    }
  }
}

#endregion Designer generated code

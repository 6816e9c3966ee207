/*
 * Wraps a single optional PvpPointInfo as a response message that extends BaseResponse under field
 * number 406 through Cmd. The nested record is the only field, and a null reference means absent,
 * so an empty response serializes to zero bytes. The stream constructor parses field 1 into it,
 * and WriteTo, CalcSerializedSize, Equals and PrintTo all guard on null the same way.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class PvpPointInfoResponse : pb::GeneratedMessageLite<PvpPointInfoResponse> {
    private static readonly PvpPointInfoResponse defaultInstance = new PvpPointInfoResponse();
    public const int CmdFieldNumber = 406;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.PvpPointInfoResponse> Cmd;
    static PvpPointInfoResponse() {
      // Makes CommandResponses' static initialization run before this type is used; the
      // comparison's result is thrown away.
      object.ReferenceEquals(global::Sh.ServerInteraction.CommandResponses.Descriptor, null);
    }

    private global::Sh.ServerInteraction.PvpPointInfo pvpPointInfo_;

    private PvpPointInfoResponse() {
    }

    public PvpPointInfoResponse(
        global::Sh.ServerInteraction.PvpPointInfo pvpPointInfo = null) {
      this.pvpPointInfo_ = pvpPointInfo;
    }

    public PvpPointInfoResponse(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1 length-delimited. The nested message is read with
          // PvpPointInfo.DefaultInstance as prototype, and any later occurrence replaces the
          // earlier one.
          case 10: { pvpPointInfo_ = input.ReadMessage(global::Sh.ServerInteraction.PvpPointInfo.DefaultInstance, extensionRegistry); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new PvpPointInfoResponse(input, extensionRegistry);
    }

    public static PvpPointInfoResponse DefaultInstance { get { return defaultInstance; } }
    public override PvpPointInfoResponse DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.ServerInteraction.PvpPointInfo PvpPointInfo { get { return pvpPointInfo_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (pvpPointInfo_ != null) { output.WriteMessage(1, pvpPointInfo_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // ComputeMessageSize counts the tag, the length prefix and the nested message's own size, so
      // the total depends on which optional parts of the PvpPointInfo are present.
      if (pvpPointInfo_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, pvpPointInfo_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      PvpPointInfoResponse other = obj as PvpPointInfoResponse;
      if (other == null) return false;
      // object.Equals makes two absent records equal and otherwise compares them with
      // PvpPointInfo.Equals.
      if (!object.Equals(pvpPointInfo_, other.pvpPointInfo_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("pvp_point_info", pvpPointInfo_ != null, pvpPointInfo_, writer);
    }
  }
}

#endregion Designer generated code

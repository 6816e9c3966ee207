/*
 * Wraps one optional string, OpenUdid, in an immutable protocol-buffer lite message that is
 * carried as extension field 313 of BaseRequest. Senders fill it through the public constructor
 * and call WriteTo, while receivers go through Create, which runs the parsing constructor. WriteTo
 * and CalcSerializedSize skip a null string in the same way, so the size reported before writing
 * matches the bytes actually written.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SetOpenUdidRequest : pb::GeneratedMessageLite<SetOpenUdidRequest> {
    private static readonly SetOpenUdidRequest defaultInstance = new SetOpenUdidRequest();
    public const int CmdFieldNumber = 313;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.SetOpenUdidRequest> Cmd;
    static SetOpenUdidRequest() {
      // Touching CommandRequests.Descriptor forces that class's static constructor to run before
      // this type is first used; the comparison result is discarded.
      object.ReferenceEquals(global::Sh.ServerInteraction.CommandRequests.Descriptor, null);
    }

    private string openUdid_;

    private SetOpenUdidRequest() {
    }

    public SetOpenUdidRequest(
        string openUdid = null) {
      this.openUdid_ = openUdid;
    }

    public SetOpenUdidRequest(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          // Tag 0 never occurs in valid input, so parsing stops with an exception.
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
          // Tag 10 is field 1 with the length-delimited wire type ((1 << 3) | 2); if the field
          // repeats, the last value read wins.
          case 10: { input.ReadString(out openUdid_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new SetOpenUdidRequest(input, extensionRegistry);
    }

    public static SetOpenUdidRequest DefaultInstance { get { return defaultInstance; } }
    public override SetOpenUdidRequest DefaultInstanceForType { get { return DefaultInstance; } }

    public string OpenUdid { get { return openUdid_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (openUdid_ != null) { output.WriteString(1, openUdid_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // A string costs one tag byte, a varint length and its UTF-8 bytes: "abc" gives 1 + 1 + 3 =
      // 5.
      if (openUdid_ != null) { size += pb::CodedOutputStream.ComputeStringSize(1, openUdid_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      SetOpenUdidRequest other = obj as SetOpenUdidRequest;
      if (other == null) return false;
      if (!object.Equals(openUdid_, other.openUdid_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("open_udid", openUdid_ != null, openUdid_, writer);
    }
  }
}

#endregion Designer generated code

/*
 * Request registered as command 302 on BaseRequest, carrying one integer named version. Parsing
 * reads it from tag 8. WriteTo always writes it as field 1, even when zero, and CalcSerializedSize
 * counts the same bytes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GetTourneyStateRequest : pb::GeneratedMessageLite<GetTourneyStateRequest> {
    private static readonly GetTourneyStateRequest defaultInstance = new GetTourneyStateRequest();
    public const int CmdFieldNumber = 302;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.GetTourneyStateRequest> Cmd;
    static GetTourneyStateRequest() {
      // Touching CommandRequests.Descriptor forces that class's static initialization before this
      // type is used.
      object.ReferenceEquals(global::Sh.ServerInteraction.CommandRequests.Descriptor, null);
    }

    /// <summary>
    /// Zero when absent from the wire or not passed in; no has-flag is kept, so zero and missing
    /// look the same.
    /// </summary>
    private int version_;

    private GetTourneyStateRequest() {
    }

    public GetTourneyStateRequest(
        int version = 0) {
      this.version_ = version;
    }

    public GetTourneyStateRequest(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 8 is field 1 with varint wire type.
          case 8: { input.ReadInt32(out version_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new GetTourneyStateRequest(input, extensionRegistry);
    }

    public static GetTourneyStateRequest DefaultInstance { get { return defaultInstance; } }
    public override GetTourneyStateRequest DefaultInstanceForType { get { return DefaultInstance; } }

    public int Version { get { return version_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Written unconditionally, so even version 0 costs two bytes on the wire.
      output.WriteInt32(1, version_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Example: version 1 gives 2 bytes, version 200 gives 3 (its varint needs two bytes), and a
      // negative version gives 11.
      size += pb::CodedOutputStream.ComputeInt32Size(1, version_);
      return size;
    }

    /// <summary>
    /// A constant hash stays consistent with Equals, but all instances share one hash bucket.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      GetTourneyStateRequest other = obj as GetTourneyStateRequest;
      if (other == null) return false;
      if (!version_.Equals(other.version_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("version", true, version_, writer);
    }
  }
}

#endregion Designer generated code

/*
 * Response registered as command 1301 on BaseResponse, wrapping one nested PortalState message.
 * The stream constructor reads it from tag 10. WriteTo and CalcSerializedSize emit it only when it
 * is non-null. Equals and PrintTo treat a missing state as null.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GetPortalStateResponse : pb::GeneratedMessageLite<GetPortalStateResponse> {
    private static readonly GetPortalStateResponse defaultInstance = new GetPortalStateResponse();
    public const int CmdFieldNumber = 1301;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.GetPortalStateResponse> Cmd;
    static GetPortalStateResponse() {
      // Touching PortalCommandMessages.Descriptor forces that class's static initialization before
      // this type is used.
      object.ReferenceEquals(global::Sh.ServerInteraction.PortalCommandMessages.Descriptor, null);
    }

    /// <summary>
    /// Null when no state was given or none was on the wire; callers of State must allow for that.
    /// </summary>
    private global::Sh.ServerInteraction.PortalState state_;

    private GetPortalStateResponse() {
    }

    public GetPortalStateResponse(
        global::Sh.ServerInteraction.PortalState state = null) {
      this.state_ = state;
    }

    public GetPortalStateResponse(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1, length-delimited; PortalState's default instance serves as the
          // template for the nested parse.
          case 10: { state_ = input.ReadMessage(global::Sh.ServerInteraction.PortalState.DefaultInstance, extensionRegistry); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new GetPortalStateResponse(input, extensionRegistry);
    }

    public static GetPortalStateResponse DefaultInstance { get { return defaultInstance; } }
    public override GetPortalStateResponse DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.ServerInteraction.PortalState State { get { return state_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // A null state writes nothing, so the reader also gets null.
      if (state_ != null) { output.WriteMessage(1, state_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // ComputeMessageSize counts the tag, the length prefix and the body: a 5-byte state adds 1 +
      // 1 + 5 = 7 bytes.
      if (state_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, state_); }
      return size;
    }

    /// <summary>
    /// A constant hash stays consistent with Equals, but all instances share one hash bucket.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      GetPortalStateResponse other = obj as GetPortalStateResponse;
      if (other == null) return false;
      // Two responses that both lack a state compare equal.
      if (!object.Equals(state_, other.state_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // The state prints only when it is set.
      PrintField("state", state_ != null, state_, writer);
    }
  }
}

#endregion Designer generated code

/*
 * Holds an ordered, read-only list of BaseResponse messages and converts it to and from the
 * protocol buffer wire format as repeated field 1. Instances come from the optional-argument
 * constructor, from the stream constructor (reached through Create), or from the shared
 * DefaultInstance, and no member changes them afterwards. The emptiness check, WriteTo,
 * CalcSerializedSize and Equals all read responses_.Count, so they depend on the constructors
 * having set that field. Cmd and CmdFieldNumber let the whole pack travel as extension 100 of a
 * BaseResponse.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CommandsPackResponse : pb::GeneratedMessageLite<CommandsPackResponse> {
    private static readonly CommandsPackResponse defaultInstance = new CommandsPackResponse();
    public const int CmdFieldNumber = 100;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.CommandsPackResponse> Cmd;
    static CommandsPackResponse() {
      // Reads SystemResponses.Descriptor only so that class's static initialization runs before
      // this type is used; the comparison result is discarded.
      object.ReferenceEquals(global::Sh.ServerInteraction.SystemResponses.Descriptor, null);
    }

    private sco::ReadOnlyCollection<global::Sh.ServerInteraction.BaseResponse> responses_;

    private CommandsPackResponse() {
      responses_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.BaseResponse>();
    }

    public CommandsPackResponse(
        scg::IList<global::Sh.ServerInteraction.BaseResponse> responses = null) {
      // A null argument becomes the shared empty collection. A supplied list is wrapped rather
      // than copied, so later changes to the caller's list show through this message.
      this.responses_ = responses == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.BaseResponse>() : new sco::ReadOnlyCollection<global::Sh.ServerInteraction.BaseResponse>(responses);
    }

    public CommandsPackResponse(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1 with the length-delimited wire type, (1 << 3) | 2; the array read
          // here is stored in responses_.
          case 10: { responses_ = input.ReadMessageArray<global::Sh.ServerInteraction.BaseResponse>(tag, global::Sh.ServerInteraction.BaseResponse.DefaultInstance, extensionRegistry); break; }
        }
      }
      // The stream constructor starts with responses_ null, so when the input ends without field 1
      // the shared empty collection is put in its place here.
      if (responses_ == null) {
        responses_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.BaseResponse>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new CommandsPackResponse(input, extensionRegistry);
    }

    public static CommandsPackResponse DefaultInstance { get { return defaultInstance; } }
    public override CommandsPackResponse DefaultInstanceForType { get { return DefaultInstance; } }

    public bool ResponsesNullOrEmpty { get { return responses_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.ServerInteraction.BaseResponse> ResponsesList { get { return responses_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (responses_.Count > 0) { output.WriteMessageArray(1, responses_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Each element costs its tag, a length prefix and its body, so a 3-byte BaseResponse adds 1
      // + 1 + 3 = 5 bytes.
      foreach (global::Sh.ServerInteraction.BaseResponse element in responses_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      CommandsPackResponse other = obj as CommandsPackResponse;
      if (other == null) return false;
      if (responses_.Count != other.responses_.Count) return false;
      // Elements are compared pairwise by position, so the same responses in a different order are
      // unequal.
      for (int ix = 0; ix < responses_.Count; ix++) { if (!object.Equals(responses_[ix], other.responses_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("responses", responses_, writer);
    }
  }
}

#endregion Designer generated code

/*
 * Wraps at most one SuperEvent as field 1 of a response that travels as an extension of
 * BaseResponse under field 401. The stream constructor parses the nested event with
 * SuperEvent.DefaultInstance as its prototype. WriteTo and CalcSerializedSize both skip the field
 * when it is null, so a response without an event encodes as zero bytes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SuperEventResponse : pb::GeneratedMessageLite<SuperEventResponse> {
    private static readonly SuperEventResponse defaultInstance = new SuperEventResponse();
    public const int CmdFieldNumber = 401;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.SuperEventResponse> Cmd;
    static SuperEventResponse() {
      // Reading this static field makes CommandResponses run its type initializer before this
      // class is used.
      object.ReferenceEquals(global::Sh.ServerInteraction.CommandResponses.Descriptor, null);
    }

    /// <summary>
    /// Null means no event; both the default instance and a call with no argument leave it null.
    /// </summary>
    private global::Sh.ServerInteraction.SuperEvent superEvent_;

    private SuperEventResponse() {
    }

    public SuperEventResponse(
        global::Sh.ServerInteraction.SuperEvent superEvent = null) {
      this.superEvent_ = superEvent;
    }

    public SuperEventResponse(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1, length-delimited, and a second occurrence replaces the first.
          case 10: { superEvent_ = input.ReadMessage(global::Sh.ServerInteraction.SuperEvent.DefaultInstance, extensionRegistry); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new SuperEventResponse(input, extensionRegistry);
    }

    public static SuperEventResponse DefaultInstance { get { return defaultInstance; } }
    public override SuperEventResponse DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.ServerInteraction.SuperEvent SuperEvent { get { return superEvent_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // A null event writes nothing at all.
      if (superEvent_ != null) { output.WriteMessage(1, superEvent_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // ComputeMessageSize counts the tag, the length prefix and the nested event's own size,
      // which includes its extensions.
      if (superEvent_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, superEvent_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      SuperEventResponse other = obj as SuperEventResponse;
      if (other == null) return false;
      // object.Equals treats two null events as equal and otherwise defers to SuperEvent.Equals.
      if (!object.Equals(superEvent_, other.superEvent_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // The event is printed only when it is present.
      PrintField("super_event", superEvent_ != null, superEvent_, writer);
    }
  }
}

#endregion Designer generated code

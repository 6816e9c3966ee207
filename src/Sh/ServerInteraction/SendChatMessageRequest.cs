/*
 * Carries a chat send request, a chat type enum plus a nested ChatMsgBody message, registered as
 * extension 810 of BaseRequest. The stream constructor reads the enum in place. It parses the body
 * as a child message, using ChatMsgBody.DefaultInstance as the prototype and the same extension
 * registry. WriteTo and CalcSerializedSize always include the chat type and include the body only
 * when it is non-null.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SendChatMessageRequest : pb::GeneratedMessageLite<SendChatMessageRequest> {
    private static readonly SendChatMessageRequest defaultInstance = new SendChatMessageRequest();
    public const int CmdFieldNumber = 810;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.SendChatMessageRequest> Cmd;
    static SendChatMessageRequest() {
      object.ReferenceEquals(global::Sh.ServerInteraction.Social.Descriptor, null);
    }

    /// <summary>
    /// Initialised to GLOBAL, so both the shared default instance and any stream lacking tag 8
    /// report GLOBAL.
    /// </summary>
    private global::Sh.ServerInteraction.ChatType chatType_ = global::Sh.ServerInteraction.ChatType.GLOBAL;
    private global::Sh.ServerInteraction.ChatMsgBody body_;

    private SendChatMessageRequest() {
    }

    public SendChatMessageRequest(
        global::Sh.ServerInteraction.ChatType chatType = global::Sh.ServerInteraction.ChatType.GLOBAL,
        global::Sh.ServerInteraction.ChatMsgBody body = null) {
      this.chatType_ = chatType;
      this.body_ = body;
    }

    public SendChatMessageRequest(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 8 is field 1 as a varint; the field is passed by ref so ReadEnum writes it in
          // place.
          case 8: { input.ReadEnum(ref chatType_); break; }
          // Tag 18 is field 2, length-delimited. A second body tag replaces the first body instead
          // of merging into it.
          case 18: { body_ = input.ReadMessage(global::Sh.ServerInteraction.ChatMsgBody.DefaultInstance, extensionRegistry); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new SendChatMessageRequest(input, extensionRegistry);
    }

    public static SendChatMessageRequest DefaultInstance { get { return defaultInstance; } }
    public override SendChatMessageRequest DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.ServerInteraction.ChatType ChatType { get { return chatType_; } }
    public global::Sh.ServerInteraction.ChatMsgBody Body { get { return body_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // The chat type is written even when it is GLOBAL, so a default request still emits field 1.
      output.WriteEnum(1, (int) chatType_, chatType_);
      if (body_ != null) { output.WriteMessage(2, body_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeEnumSize(1, (int) chatType_);
      // ComputeMessageSize covers the tag, the length prefix and the body's own serialized size,
      // so a 5-byte body adds 7.
      if (body_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(2, body_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      SendChatMessageRequest other = obj as SendChatMessageRequest;
      if (other == null) return false;
      if (!chatType_.Equals(other.chatType_)) return false;
      // object.Equals treats two null bodies as equal and otherwise defers to ChatMsgBody's own
      // Equals.
      if (!object.Equals(body_, other.body_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("chat_type", true, chatType_, writer);
      PrintField("body", body_ != null, body_, writer);
    }
  }
}

#endregion Designer generated code

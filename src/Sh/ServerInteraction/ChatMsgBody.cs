/*
 * Carries the kind of a chat message body as an enum, and can hold further fields as extensions
 * that other messages attach to it. The stream constructor reads the kind and routes every other
 * tag to ParseUnknownField with the registry. WriteTo writes the kind and then every extension.
 * Equality and printing also defer to the base class for the extension part.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ChatMsgBody : pb::ExtendableMessageLite<ChatMsgBody> {
    private static readonly ChatMsgBody defaultInstance = new ChatMsgBody();

    /// <summary>
    /// This starts at SIMPLE_CHAT_MSG rather than 0, so a parsed message that lacks field 1 reports
    /// that kind. The enum has no member with value 0.
    /// </summary>
    private global::Sh.ServerInteraction.ChatMsgBody.Types.Type type_ = global::Sh.ServerInteraction.ChatMsgBody.Types.Type.SIMPLE_CHAT_MSG;

    private ChatMsgBody() {
    }

    public ChatMsgBody(
        global::Sh.ServerInteraction.ChatMsgBody.Types.Type type = global::Sh.ServerInteraction.ChatMsgBody.Types.Type.SIMPLE_CHAT_MSG) {
      this.type_ = type;
    }

    public ChatMsgBody(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 8 is field 1 as a varint.
          case 8: { input.ReadEnum(ref type_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ChatMsgBody(input, extensionRegistry);
    }

    public static ChatMsgBody DefaultInstance { get { return defaultInstance; } }
    public override ChatMsgBody DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Values run from 1 to 9 and are written as their int values, so renumbering a member
      /// changes the bytes on the wire.
      /// </summary>
      public enum Type {
        SIMPLE_CHAT_MSG = 1,
        REPLAY_CHAT_MSG = 2,
        EQUIPMENT_MSG = 3,
        TOURNEY_WIN_MSG = 4,
        EQUIPMENT_VIEW_MSG = 5,
        GEMSTONE_MSG = 6,
        RESOURCE_MSG = 7,
        CRAFTPIECE_MSG = 8,
        RUNE_MSG = 9,
      }

    }
    #endregion

    public global::Sh.ServerInteraction.ChatMsgBody.Types.Type Type { get { return type_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      pb::ExtendableMessageLite<ChatMsgBody>.ExtensionWriter extensionWriter = CreateExtensionWriter(this);
      // The kind is always written, even at its default, and costs two bytes for any of these
      // members.
      output.WriteEnum(1, (int) type_, type_);
      // 536870912 is one above the largest legal protocol buffer field number, so every set
      // extension is written.
      extensionWriter.WriteUntil(536870912, output);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeEnumSize(1, (int) type_);
      size += ExtensionsSerializedSize;
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ChatMsgBody other = obj as ChatMsgBody;
      if (other == null) return false;
      if (!type_.Equals(other.type_)) return false;
      return base.Equals(other);
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", true, type_, writer);
      base.PrintTo(writer);
    }
  }
}

#endregion Designer generated code

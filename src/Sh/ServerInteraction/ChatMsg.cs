/*
 * Represents one chat message as four fields: an id, a send time, an optional body message and an
 * author id. It moves them to and from protocol buffer bytes. The stream constructor fills the
 * fields by tag, WriteTo emits them in field order, and CalcSerializedSize mirrors WriteTo byte
 * for byte. The three int fields are always written, even when 0, while the body is written only
 * when present.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ChatMsg : pb::GeneratedMessageLite<ChatMsg> {
    private static readonly ChatMsg defaultInstance = new ChatMsg();

    private int msgId_;
    private int sendTime_;
    private global::Sh.ServerInteraction.ChatMsgBody body_;
    private int authorId_;

    private ChatMsg() {
    }

    public ChatMsg(
        int msgId = 0,
        int sendTime = 0,
        global::Sh.ServerInteraction.ChatMsgBody body = null,
        int authorId = 0) {
      this.msgId_ = msgId;
      this.sendTime_ = sendTime;
      this.body_ = body;
      this.authorId_ = authorId;
    }

    public ChatMsg(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          // Tags outside the known cases go to ParseUnknownField instead of failing the parse.
          default: {
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          // Tags 8, 16 and 32 are fields 1, 2 and 4 as varints (field << 3 | 0). Tag 26 is field
          // 3, length-delimited (3 << 3 | 2).
          case 8: { input.ReadInt32(out msgId_); break; }
          case 16: { input.ReadInt32(out sendTime_); break; }
          case 26: { body_ = input.ReadMessage(global::Sh.ServerInteraction.ChatMsgBody.DefaultInstance, extensionRegistry); break; }
          case 32: { input.ReadInt32(out authorId_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ChatMsg(input, extensionRegistry);
    }

    public static ChatMsg DefaultInstance { get { return defaultInstance; } }
    public override ChatMsg DefaultInstanceForType { get { return DefaultInstance; } }

    public int MsgId { get { return msgId_; } }
    public int SendTime { get { return sendTime_; } }
    public global::Sh.ServerInteraction.ChatMsgBody Body { get { return body_; } }
    public int AuthorId { get { return authorId_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // There is no zero check, so a message built with defaults still writes tags and zeros for
      // fields 1, 2 and 4, six bytes in all.
      output.WriteInt32(1, msgId_);
      output.WriteInt32(2, sendTime_);
      if (body_ != null) { output.WriteMessage(3, body_); }
      output.WriteInt32(4, authorId_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Each int costs one tag byte plus its varint. For example, a msgId_ of 300 takes 1 + 2 = 3
      // bytes, and a negative value takes 1 + 10 = 11.
      size += pb::CodedOutputStream.ComputeInt32Size(1, msgId_);
      size += pb::CodedOutputStream.ComputeInt32Size(2, sendTime_);
      if (body_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(3, body_); }
      size += pb::CodedOutputStream.ComputeInt32Size(4, authorId_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ChatMsg other = obj as ChatMsg;
      if (other == null) return false;
      if (!msgId_.Equals(other.msgId_)) return false;
      if (!sendTime_.Equals(other.sendTime_)) return false;
      // The body is compared by value through object.Equals, so two null bodies match.
      if (!object.Equals(body_, other.body_)) return false;
      if (!authorId_.Equals(other.authorId_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("msg_id", true, msgId_, writer);
      PrintField("send_time", true, sendTime_, writer);
      PrintField("body", body_ != null, body_, writer);
      PrintField("author_id", true, authorId_, writer);
    }
  }
}

#endregion Designer generated code

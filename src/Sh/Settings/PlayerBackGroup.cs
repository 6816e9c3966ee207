/*
 * Couples an integer id with an optional NewsMessage in one immutable protocol buffer message. The
 * id is always written. The nested message is written, sized, compared and printed only when it is
 * not null, so null stands for "absent" throughout. Parsing, writing and sizing all use field 1
 * for the id and field 2 for the news message.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class PlayerBackGroup : pb::GeneratedMessageLite<PlayerBackGroup> {
    private static readonly PlayerBackGroup defaultInstance = new PlayerBackGroup();

    private int id_;
    private global::Sh.Settings.NewsMessage newsMessage_;

    private PlayerBackGroup() {
    }

    public PlayerBackGroup(
        int id = 0,
        global::Sh.Settings.NewsMessage newsMessage = null) {
      this.id_ = id;
      this.newsMessage_ = newsMessage;
    }

    public PlayerBackGroup(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 8: { input.ReadInt32(out id_); break; }
          // Tag 18 is field 2, length-delimited: (2 << 3) | 2. ReadMessage receives
          // NewsMessage.DefaultInstance and the same extension registry. A second occurrence
          // replaces the first.
          case 18: { newsMessage_ = input.ReadMessage(global::Sh.Settings.NewsMessage.DefaultInstance, extensionRegistry); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new PlayerBackGroup(input, extensionRegistry);
    }

    public static PlayerBackGroup DefaultInstance { get { return defaultInstance; } }
    public override PlayerBackGroup DefaultInstanceForType { get { return DefaultInstance; } }

    public int Id { get { return id_; } }
    public global::Sh.Settings.NewsMessage NewsMessage { get { return newsMessage_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, id_);
      // Skipping a null message here matches the null check in CalcSerializedSize. Changing one
      // without the other makes SerializedSize disagree with the bytes written.
      if (newsMessage_ != null) { output.WriteMessage(2, newsMessage_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // An id of 0 still costs 2 bytes: one tag byte and one varint byte.
      size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
      if (newsMessage_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(2, newsMessage_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      PlayerBackGroup other = obj as PlayerBackGroup;
      if (other == null) return false;
      if (!id_.Equals(other.id_)) return false;
      // object.Equals treats two null messages as equal, a null and a non-null message as
      // different, and otherwise defers to NewsMessage's own Equals.
      if (!object.Equals(newsMessage_, other.newsMessage_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
      PrintField("news_message", newsMessage_ != null, newsMessage_, writer);
    }
  }
}

#endregion Designer generated code

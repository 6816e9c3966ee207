/*
 * Holds a clan chat event made of an optional initiating member and an optional message body, both
 * nested messages in protocol buffer form. The parsing constructor fills the two fields from tags
 * 10 and 18. WriteTo emits them as fields 1 and 2 only when they are non-null, and
 * CalcSerializedSize applies the same test so that the size it reports matches the bytes written.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ClanMessageEvent : pb::GeneratedMessageLite<ClanMessageEvent> {
    private static readonly ClanMessageEvent defaultInstance = new ClanMessageEvent();
    public const int EventFieldNumber = 104;
    /// <summary>
    /// Extension handle typed to carry this message inside a BaseClanEvent; nothing in this class
    /// assigns it, so it stays null until another type's static initializer sets it.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseClanEvent, global::Sh.ServerInteraction.ClanMessageEvent> Event;
    static ClanMessageEvent() {
      // Reading Social.Descriptor makes sure Social's static initialization has run before this
      // type is used; the comparison result is thrown away.
      object.ReferenceEquals(global::Sh.ServerInteraction.Social.Descriptor, null);
    }

    private global::Sh.ServerInteraction.ClanEventMember initiator_;
    private global::Sh.ServerInteraction.ChatMsgBody msg_;

    private ClanMessageEvent() {
    }

    public ClanMessageEvent(
        global::Sh.ServerInteraction.ClanEventMember initiator = null,
        global::Sh.ServerInteraction.ChatMsgBody msg = null) {
      this.initiator_ = initiator;
      this.msg_ = msg;
    }

    /// <summary>
    /// Reads until the input ends or an end-group tag closes an enclosing group. Tag 0 throws
    /// because field number 0 is invalid, and tags not listed go to ParseUnknownField.
    /// </summary>
    public ClanMessageEvent(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1 with the length-delimited wire type (1 << 3 | 2); a repeated
          // occurrence replaces the earlier initiator instead of merging with it.
          case 10: { initiator_ = input.ReadMessage(global::Sh.ServerInteraction.ClanEventMember.DefaultInstance, extensionRegistry); break; }
          case 18: { msg_ = input.ReadMessage(global::Sh.ServerInteraction.ChatMsgBody.DefaultInstance, extensionRegistry); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ClanMessageEvent(input, extensionRegistry);
    }

    public static ClanMessageEvent DefaultInstance { get { return defaultInstance; } }
    public override ClanMessageEvent DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.ServerInteraction.ClanEventMember Initiator { get { return initiator_; } }
    public global::Sh.ServerInteraction.ChatMsgBody Msg { get { return msg_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (initiator_ != null) { output.WriteMessage(1, initiator_); }
      if (msg_ != null) { output.WriteMessage(2, msg_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      if (initiator_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, initiator_); }
      if (msg_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(2, msg_); }
      return size;
    }

    /// <summary>
    /// Returns 0 for every instance, which keeps equal messages hashing alike as Equals requires.
    /// </summary>
    public override int GetHashCode() { return 0; }

    /// <summary>
    /// Compares both nested messages with object.Equals, so two nulls match, while null against a
    /// present message does not.
    /// </summary>
    public override bool Equals(object obj) {
      ClanMessageEvent other = obj as ClanMessageEvent;
      if (other == null) return false;
      if (!object.Equals(initiator_, other.initiator_)) return false;
      if (!object.Equals(msg_, other.msg_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("initiator", initiator_ != null, initiator_, writer);
      PrintField("msg", msg_ != null, msg_, writer);
    }
  }
}

#endregion Designer generated code

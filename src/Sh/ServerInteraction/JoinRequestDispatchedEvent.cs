/*
 * Protocol-buffer clan event, extension 102 of BaseClanEvent, pairing an optional ClanEventMember
 * initiator with an int target id. The initiator is written, sized and printed only when it is
 * non-null, while the target id is always emitted. The stream constructor fills both fields and
 * leaves unknown fields to the base class.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class JoinRequestDispatchedEvent : pb::GeneratedMessageLite<JoinRequestDispatchedEvent> {
    private static readonly JoinRequestDispatchedEvent defaultInstance = new JoinRequestDispatchedEvent();
    public const int EventFieldNumber = 102;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseClanEvent, global::Sh.ServerInteraction.JoinRequestDispatchedEvent> Event;
    static JoinRequestDispatchedEvent() {
      // Evaluates Social.Descriptor only for its static initialization.
      object.ReferenceEquals(global::Sh.ServerInteraction.Social.Descriptor, null);
    }

    private global::Sh.ServerInteraction.ClanEventMember initiator_;
    private int targetId_;

    /// <summary>
    /// Backs the default instance: no initiator and target id 0.
    /// </summary>
    private JoinRequestDispatchedEvent() {
    }

    public JoinRequestDispatchedEvent(
        global::Sh.ServerInteraction.ClanEventMember initiator = null,
        int targetId = 0) {
      // Passing null leaves the initiator out of the encoded message entirely.
      this.initiator_ = initiator;
      this.targetId_ = targetId;
    }

    public JoinRequestDispatchedEvent(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // Stops at an end-group tag, so a group-encoded copy of this message ends cleanly.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          // Tag 10 is field 1, length-delimited; a later copy of the field replaces the earlier
          // initiator.
          case 10: { initiator_ = input.ReadMessage(global::Sh.ServerInteraction.ClanEventMember.DefaultInstance, extensionRegistry); break; }
          // Tag 16 is field 2 as a varint.
          case 16: { input.ReadInt32(out targetId_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new JoinRequestDispatchedEvent(input, extensionRegistry);
    }

    public static JoinRequestDispatchedEvent DefaultInstance { get { return defaultInstance; } }
    public override JoinRequestDispatchedEvent DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.ServerInteraction.ClanEventMember Initiator { get { return initiator_; } }
    public int TargetId { get { return targetId_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fields go out in number order, initiator first.
      if (initiator_ != null) { output.WriteMessage(1, initiator_); }
      output.WriteInt32(2, targetId_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      if (initiator_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, initiator_); }
      // With no initiator and target id 7, the message is 2 bytes: tag 16 plus the value.
      size += pb::CodedOutputStream.ComputeInt32Size(2, targetId_);
      return size;
    }

    /// <summary>
    /// Returns a constant, so equal events always hash alike.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      JoinRequestDispatchedEvent other = obj as JoinRequestDispatchedEvent;
      if (other == null) return false;
      // Nested initiators compare through their own Equals, and two nulls count as equal.
      if (!object.Equals(initiator_, other.initiator_)) return false;
      if (!targetId_.Equals(other.targetId_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("initiator", initiator_ != null, initiator_, writer);
      PrintField("target_id", true, targetId_, writer);
    }
  }
}

#endregion Designer generated code

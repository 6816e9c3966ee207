/*
 * Describes a clan membership change as a message carrying an initiator and a target. Each is a
 * ClanEventMember, stored as field 1 and field 2, and serialized only when not null. It is meant
 * to travel as extension 106 of BaseClanEvent through the static Event field. Decoding, writing,
 * size calculation, equality and printing all handle the same two nullable fields, so a new field
 * must be added to each of them together.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class MembersChangedEvent : pb::GeneratedMessageLite<MembersChangedEvent> {
    private static readonly MembersChangedEvent defaultInstance = new MembersChangedEvent();
    public const int EventFieldNumber = 106;
    /// <summary>
    /// Not assigned anywhere in this class, so it is null unless set from outside.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseClanEvent, global::Sh.ServerInteraction.MembersChangedEvent> Event;
    static MembersChangedEvent() {
      // Touching Social.Descriptor makes the Social class initialize before this type is first
      // used; the comparison result is discarded.
      object.ReferenceEquals(global::Sh.ServerInteraction.Social.Descriptor, null);
    }

    private global::Sh.ServerInteraction.ClanEventMember initiator_;
    private global::Sh.ServerInteraction.ClanEventMember target_;

    private MembersChangedEvent() {
    }

    public MembersChangedEvent(
        global::Sh.ServerInteraction.ClanEventMember initiator = null,
        global::Sh.ServerInteraction.ClanEventMember target = null) {
      this.initiator_ = initiator;
      this.target_ = target;
    }

    /// <summary>
    /// Tag 10 reads the initiator and tag 18 the target, both length-delimited messages; a later
    /// occurrence of either tag replaces the earlier value. Tag 0 throws, an end-group tag ends the
    /// message early, and other tags go to ParseUnknownField.
    /// </summary>
    public MembersChangedEvent(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 10: { initiator_ = input.ReadMessage(global::Sh.ServerInteraction.ClanEventMember.DefaultInstance, extensionRegistry); break; }
          case 18: { target_ = input.ReadMessage(global::Sh.ServerInteraction.ClanEventMember.DefaultInstance, extensionRegistry); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new MembersChangedEvent(input, extensionRegistry);
    }

    public static MembersChangedEvent DefaultInstance { get { return defaultInstance; } }
    public override MembersChangedEvent DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.ServerInteraction.ClanEventMember Initiator { get { return initiator_; } }
    public global::Sh.ServerInteraction.ClanEventMember Target { get { return target_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (initiator_ != null) { output.WriteMessage(1, initiator_); }
      if (target_ != null) { output.WriteMessage(2, target_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      if (initiator_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, initiator_); }
      if (target_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(2, target_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    /// <summary>
    /// Compares both members with object.Equals, so two null initiators or two null targets count
    /// as equal.
    /// </summary>
    public override bool Equals(object obj) {
      MembersChangedEvent other = obj as MembersChangedEvent;
      if (other == null) return false;
      if (!object.Equals(initiator_, other.initiator_)) return false;
      if (!object.Equals(target_, other.target_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("initiator", initiator_ != null, initiator_, writer);
      PrintField("target", target_ != null, target_, writer);
    }
  }
}

#endregion Designer generated code

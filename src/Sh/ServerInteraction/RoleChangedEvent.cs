/*
 * Records a clan event in which an initiating member gave a target id a new role, carried inside
 * BaseClanEvent as extension field 105 through Event. The initiator is a nested ClanEventMember
 * message; it may be null and is then left off the wire. The target id and the role are always
 * written. The role is a ClanMemberRole from Welrevel.ServerInteraction and defaults to NO_ROLE.
 * Parsing, writing, size and printing all walk the same three fields in field-number order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class RoleChangedEvent : pb::GeneratedMessageLite<RoleChangedEvent> {
    private static readonly RoleChangedEvent defaultInstance = new RoleChangedEvent();
    public const int EventFieldNumber = 105;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseClanEvent, global::Sh.ServerInteraction.RoleChangedEvent> Event;
    static RoleChangedEvent() {
      // Reading Social.Descriptor only makes Social's static initialization run first.
      object.ReferenceEquals(global::Sh.ServerInteraction.Social.Descriptor, null);
    }

    /// <summary>
    /// Null means there is no initiator. Initiator then returns null, so callers must check it
    /// before use.
    /// </summary>
    private global::Sh.ServerInteraction.ClanEventMember initiator_;
    private int targetId_;
    private global::Welrevel.ServerInteraction.ClanMemberRole newRole_ = global::Welrevel.ServerInteraction.ClanMemberRole.NO_ROLE;

    private RoleChangedEvent() {
    }

    public RoleChangedEvent(
        global::Sh.ServerInteraction.ClanEventMember initiator = null,
        int targetId = 0,
        global::Welrevel.ServerInteraction.ClanMemberRole newRole = global::Welrevel.ServerInteraction.ClanMemberRole.NO_ROLE) {
      this.initiator_ = initiator;
      this.targetId_ = targetId;
      this.newRole_ = newRole;
    }

    public RoleChangedEvent(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1, length-delimited, parsed as a ClanEventMember with the registry. A
          // second field 1 replaces the earlier initiator rather than merging with it. Tags 16 and
          // 24 are fields 2 and 3 as varints.
          case 10: { initiator_ = input.ReadMessage(global::Sh.ServerInteraction.ClanEventMember.DefaultInstance, extensionRegistry); break; }
          case 16: { input.ReadInt32(out targetId_); break; }
          case 24: { input.ReadEnum(ref newRole_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new RoleChangedEvent(input, extensionRegistry);
    }

    public static RoleChangedEvent DefaultInstance { get { return defaultInstance; } }
    public override RoleChangedEvent DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.ServerInteraction.ClanEventMember Initiator { get { return initiator_; } }
    public int TargetId { get { return targetId_; } }
    public global::Welrevel.ServerInteraction.ClanMemberRole NewRole { get { return newRole_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (initiator_ != null) { output.WriteMessage(1, initiator_); }
      output.WriteInt32(2, targetId_);
      output.WriteEnum(3, (int) newRole_, newRole_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // The nested initiator costs its tag, a length prefix and its own serialized size. A null
      // initiator adds nothing, mirroring WriteTo.
      if (initiator_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, initiator_); }
      size += pb::CodedOutputStream.ComputeInt32Size(2, targetId_);
      size += pb::CodedOutputStream.ComputeEnumSize(3, (int) newRole_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      RoleChangedEvent other = obj as RoleChangedEvent;
      if (other == null) return false;
      // object.Equals counts two null initiators as equal. Otherwise it defers to
      // ClanEventMember's own Equals.
      if (!object.Equals(initiator_, other.initiator_)) return false;
      if (!targetId_.Equals(other.targetId_)) return false;
      if (!newRole_.Equals(other.newRole_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("initiator", initiator_ != null, initiator_, writer);
      PrintField("target_id", true, targetId_, writer);
      PrintField("new_role", true, newRole_, writer);
    }
  }
}

#endregion Designer generated code

/*
 * Records that a duel bid was cancelled, naming only the member who started it, and is stored as
 * extension field 108 of BaseClanEvent. Its single field is an optional nested ClanEventMember. A
 * null initiator means the field is absent, so the message then writes nothing and has size 0.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class DuelBidCanceledEvent : pb::GeneratedMessageLite<DuelBidCanceledEvent> {
    private static readonly DuelBidCanceledEvent defaultInstance = new DuelBidCanceledEvent();
    /// <summary>
    /// Field 108 of BaseClanEvent, distinct from DonateBidEvent's 100 and DuelBidEvent's 107, since
    /// each extension of BaseClanEvent needs its own number.
    /// </summary>
    public const int EventFieldNumber = 108;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseClanEvent, global::Sh.ServerInteraction.DuelBidCanceledEvent> Event;
    static DuelBidCanceledEvent() {
      object.ReferenceEquals(global::Sh.ServerInteraction.Social.Descriptor, null);
    }

    private global::Sh.ServerInteraction.ClanEventMember initiator_;

    /// <summary>
    /// Used by the static default instance. The public constructor can also be called with no
    /// arguments, but this parameterless one wins overload resolution.
    /// </summary>
    private DuelBidCanceledEvent() {
    }

    public DuelBidCanceledEvent(
        global::Sh.ServerInteraction.ClanEventMember initiator = null) {
      this.initiator_ = initiator;
    }

    public DuelBidCanceledEvent(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1 as a length-delimited embedded message; the last occurrence wins.
          case 10: { initiator_ = input.ReadMessage(global::Sh.ServerInteraction.ClanEventMember.DefaultInstance, extensionRegistry); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new DuelBidCanceledEvent(input, extensionRegistry);
    }

    public static DuelBidCanceledEvent DefaultInstance { get { return defaultInstance; } }
    public override DuelBidCanceledEvent DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.ServerInteraction.ClanEventMember Initiator { get { return initiator_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (initiator_ != null) { output.WriteMessage(1, initiator_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      if (initiator_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, initiator_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      DuelBidCanceledEvent other = obj as DuelBidCanceledEvent;
      if (other == null) return false;
      // Two events with null initiators are equal, as are events whose initiators are equal by
      // ClanEventMember.Equals.
      if (!object.Equals(initiator_, other.initiator_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // The initiator is printed only when it is present.
      PrintField("initiator", initiator_ != null, initiator_, writer);
    }
  }
}

#endregion Designer generated code

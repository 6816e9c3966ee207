/*
 * Describes a cancelled search for a clan war as a protocol-buffer message under extension number
 * 111 of BaseClanEvent. It holds an optional ClanEventMember initiator, whose presence is tracked
 * only by nullness, and an int reason that is always sent. The static constructor reads
 * Social.Descriptor so that class is initialized before this type is used. Parsing, writing,
 * sizing and equality all treat a null initiator as absent.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CancelSearchingForClanWarEvent : pb::GeneratedMessageLite<CancelSearchingForClanWarEvent> {
    private static readonly CancelSearchingForClanWarEvent defaultInstance = new CancelSearchingForClanWarEvent();
    /// <summary>
    /// Extension field number on BaseClanEvent under which this event travels.
    /// </summary>
    public const int EventFieldNumber = 111;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseClanEvent, global::Sh.ServerInteraction.CancelSearchingForClanWarEvent> Event;
    static CancelSearchingForClanWarEvent() {
      object.ReferenceEquals(global::Sh.ServerInteraction.Social.Descriptor, null);
    }

    private global::Sh.ServerInteraction.ClanEventMember initiator_;
    private int reason_;

    private CancelSearchingForClanWarEvent() {
    }

    public CancelSearchingForClanWarEvent(
        global::Sh.ServerInteraction.ClanEventMember initiator = null,
        int reason = 0) {
      // A null initiator leaves the field absent: HasInitiator reports false, and WriteTo and
      // CalcSerializedSize skip field 1.
      this.initiator_ = initiator;
      this.reason_ = reason;
    }

    public CancelSearchingForClanWarEvent(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1, length-delimited. A later occurrence replaces the earlier initiator
          // rather than merging into it.
          case 10: { initiator_ = input.ReadMessage(global::Sh.ServerInteraction.ClanEventMember.DefaultInstance, extensionRegistry); break; }
          // Tag 16 is field 2 as a varint.
          case 16: { input.ReadInt32(out reason_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new CancelSearchingForClanWarEvent(input, extensionRegistry);
    }

    public static CancelSearchingForClanWarEvent DefaultInstance { get { return defaultInstance; } }
    public override CancelSearchingForClanWarEvent DefaultInstanceForType { get { return DefaultInstance; } }

    public bool HasInitiator { get { return initiator_ != null; } }
    public global::Sh.ServerInteraction.ClanEventMember Initiator { get { return initiator_; } }
    public int Reason { get { return reason_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (initiator_ != null) { output.WriteMessage(1, initiator_); }
      // Reason is always written. Example: with no initiator and reason 2, the event encodes to 2
      // bytes, one tag byte and one value byte.
      output.WriteInt32(2, reason_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // The initiator costs its tag byte, a length prefix and its own size, and only when present,
      // mirroring WriteTo.
      if (initiator_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, initiator_); }
      size += pb::CodedOutputStream.ComputeInt32Size(2, reason_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      CancelSearchingForClanWarEvent other = obj as CancelSearchingForClanWarEvent;
      if (other == null) return false;
      // object.Equals is true when both initiators are null. Otherwise it defers to
      // ClanEventMember's own Equals.
      if (!object.Equals(initiator_, other.initiator_)) return false;
      if (!reason_.Equals(other.reason_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // The presence argument is the same null test that HasInitiator uses.
      PrintField("initiator", initiator_ != null, initiator_, writer);
      PrintField("reason", true, reason_, writer);
    }
  }
}

#endregion Designer generated code

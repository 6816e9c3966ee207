/*
 * Describes a donation bid in a clan event feed, holding who started it and an end time, and is
 * stored as extension field 100 of BaseClanEvent. The initiator is a nested ClanEventMember that
 * may be null. Every method treats null as the field being absent: it is not written, not counted
 * and not printed, and it compares equal only to another null.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class DonateBidEvent : pb::GeneratedMessageLite<DonateBidEvent> {
    private static readonly DonateBidEvent defaultInstance = new DonateBidEvent();
    public const int EventFieldNumber = 100;
    /// <summary>
    /// Event is the extension handle for reading this message out of a BaseClanEvent at field 100.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseClanEvent, global::Sh.ServerInteraction.DonateBidEvent> Event;
    static DonateBidEvent() {
      object.ReferenceEquals(global::Sh.ServerInteraction.Social.Descriptor, null);
    }

    private global::Sh.ServerInteraction.ClanEventMember initiator_;
    private int endTime_;

    private DonateBidEvent() {
    }

    public DonateBidEvent(
        global::Sh.ServerInteraction.ClanEventMember initiator = null,
        int endTime = 0) {
      this.initiator_ = initiator;
      this.endTime_ = endTime;
    }

    public DonateBidEvent(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1 with length-delimited wire type (1 << 3 | 2). The nested member is
          // parsed with the ClanEventMember default as prototype and the same registry. A second
          // field 1 replaces the first instead of merging with it.
          case 10: { initiator_ = input.ReadMessage(global::Sh.ServerInteraction.ClanEventMember.DefaultInstance, extensionRegistry); break; }
          case 16: { input.ReadInt32(out endTime_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new DonateBidEvent(input, extensionRegistry);
    }

    public static DonateBidEvent DefaultInstance { get { return defaultInstance; } }
    public override DonateBidEvent DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.ServerInteraction.ClanEventMember Initiator { get { return initiator_; } }
    public int EndTime { get { return endTime_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (initiator_ != null) { output.WriteMessage(1, initiator_); }
      // endTime is written unconditionally, even when the initiator is missing.
      output.WriteInt32(2, endTime_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // An embedded message costs its tag, a varint length and its own bytes, so an initiator of 5
      // bytes adds 1 + 1 + 5 = 7.
      if (initiator_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, initiator_); }
      size += pb::CodedOutputStream.ComputeInt32Size(2, endTime_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      DonateBidEvent other = obj as DonateBidEvent;
      if (other == null) return false;
      // object.Equals treats two null initiators as equal and otherwise defers to
      // ClanEventMember.Equals.
      if (!object.Equals(initiator_, other.initiator_)) return false;
      if (!endTime_.Equals(other.endTime_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("initiator", initiator_ != null, initiator_, writer);
      PrintField("end_time", true, endTime_, writer);
    }
  }
}

#endregion Designer generated code

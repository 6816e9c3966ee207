/*
 * Describes a clan gift event by an id and an end time, and is attached to BaseClanEvent as the
 * extension Event at field number 101. Both ints are parsed from fields 1 and 2, always written
 * even when 0, and compared one by one in Equals.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ClanGiftEvent : pb::GeneratedMessageLite<ClanGiftEvent> {
    private static readonly ClanGiftEvent defaultInstance = new ClanGiftEvent();
    public const int EventFieldNumber = 101;
    /// <summary>
    /// Declared without an initializer, so it is null until assigned.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseClanEvent, global::Sh.ServerInteraction.ClanGiftEvent> Event;
    static ClanGiftEvent() {
      // Reading Social.Descriptor runs that class's static initialization before this type is
      // used; the value is discarded.
      object.ReferenceEquals(global::Sh.ServerInteraction.Social.Descriptor, null);
    }

    private int id_;
    private int endTime_;

    private ClanGiftEvent() {
    }

    public ClanGiftEvent(
        int id = 0,
        int endTime = 0) {
      this.id_ = id;
      this.endTime_ = endTime;
    }

    public ClanGiftEvent(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 16 is field 2 as a varint. The end time is kept as read, with no range check.
          case 16: { input.ReadInt32(out endTime_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ClanGiftEvent(input, extensionRegistry);
    }

    public static ClanGiftEvent DefaultInstance { get { return defaultInstance; } }
    public override ClanGiftEvent DefaultInstanceForType { get { return DefaultInstance; } }

    public int Id { get { return id_; } }
    public int EndTime { get { return endTime_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, id_);
      // With both fields at 0, the message takes four bytes: one tag byte and one value byte per
      // field.
      output.WriteInt32(2, endTime_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
      // This must add the same fields as WriteTo, so that the reported size equals the bytes
      // written.
      size += pb::CodedOutputStream.ComputeInt32Size(2, endTime_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ClanGiftEvent other = obj as ClanGiftEvent;
      if (other == null) return false;
      if (!id_.Equals(other.id_)) return false;
      if (!endTime_.Equals(other.endTime_)) return false;
      // Both fields must match for two events to be equal.
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
      PrintField("end_time", true, endTime_, writer);
    }
  }
}

#endregion Designer generated code

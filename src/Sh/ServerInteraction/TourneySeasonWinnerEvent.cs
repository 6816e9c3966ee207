/*
 * Immutable protocol buffer message holding a single integer place, attached to SuperEvent as
 * extension field 100. Fields are set only by the constructors: the optional-argument one builds a
 * message, the stream one parses it, and the private one builds the shared default instance.
 * WriteTo and CalcSerializedSize cover the same field in the same way, so the reported size
 * matches the bytes written.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TourneySeasonWinnerEvent : pb::GeneratedMessageLite<TourneySeasonWinnerEvent> {
    private static readonly TourneySeasonWinnerEvent defaultInstance = new TourneySeasonWinnerEvent();
    public const int ExtFieldNumber = 100;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.SuperEvent, global::Sh.ServerInteraction.TourneySeasonWinnerEvent> Ext;
    static TourneySeasonWinnerEvent() {
      // Reading the Descriptor property forces the static initialization of CommandResponses
      // before this type is used; the comparison result itself is discarded.
      object.ReferenceEquals(global::Sh.ServerInteraction.CommandResponses.Descriptor, null);
    }

    private int place_;

    private TourneySeasonWinnerEvent() {
    }

    public TourneySeasonWinnerEvent(
        int place = 0) {
      this.place_ = place;
    }

    public TourneySeasonWinnerEvent(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          // Tag 0 is never a valid field key, so reading it means the input is corrupt.
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag closes this message when it is embedded as a group, so parsing
            // stops here without consuming more input.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          // Tag 8 is field 1 with varint wire type (1 << 3 | 0); a later occurrence overwrites an
          // earlier value.
          case 8: { input.ReadInt32(out place_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new TourneySeasonWinnerEvent(input, extensionRegistry);
    }

    public static TourneySeasonWinnerEvent DefaultInstance { get { return defaultInstance; } }
    public override TourneySeasonWinnerEvent DefaultInstanceForType { get { return DefaultInstance; } }

    public int Place { get { return place_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Place is written even when it is 0. For place 3 this emits tag byte 8 and value byte 3,
      // matching the size of 2 computed below; a negative place takes ten varint bytes plus the
      // tag.
      output.WriteInt32(1, place_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, place_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      TourneySeasonWinnerEvent other = obj as TourneySeasonWinnerEvent;
      if (other == null) return false;
      if (!place_.Equals(other.place_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("place", true, place_, writer);
    }
  }
}

#endregion Designer generated code

/*
 * A protocol buffers lite message holding two int32 values, a start time in field 1 and a passed
 * time in field 2. It is immutable: values are set by the constructor or by parsing a stream, and
 * then only read. Writing, size calculation, equality and printing all cover both fields in the
 * same order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ContentLib.Model {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class RoomProcessPortion : pb::GeneratedMessageLite<RoomProcessPortion> {
    /// <summary>
    /// The instance returned by DefaultInstance, with both fields 0.
    /// </summary>
    private static readonly RoomProcessPortion defaultInstance = new RoomProcessPortion();

    private int startTime_;
    private int passedTime_;

    private RoomProcessPortion() {
    }

    public RoomProcessPortion(
        int startTime = 0,
        int passedTime = 0) {
      this.startTime_ = startTime;
      this.passedTime_ = passedTime;
    }

    public RoomProcessPortion(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      // Reads tags until the stream ends. Each tag is the field number shifted left by 3, combined
      // with the wire type.
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
            // Tag 0 never occurs in valid protobuf data, so parsing stops with an exception.
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end group tag ends this message when it is read inside a group.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            // Unknown fields are skipped through the base class, so extra fields do not break
            // parsing.
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          // Tag 8 is field 1 with wire type 0 (1 << 3 = 8), and tag 16 is field 2 (2 << 3 = 16). A
          // field read twice keeps its last value.
          case 8: { input.ReadInt32(out startTime_); break; }
          case 16: { input.ReadInt32(out passedTime_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new RoomProcessPortion(input, extensionRegistry);
    }

    public static RoomProcessPortion DefaultInstance { get { return defaultInstance; } }
    public override RoomProcessPortion DefaultInstanceForType { get { return DefaultInstance; } }

    public int StartTime { get { return startTime_; } }
    public int PassedTime { get { return passedTime_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Both fields are always written, even when they are 0, because no presence flags are kept.
      output.WriteInt32(1, startTime_);
      output.WriteInt32(2, passedTime_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, startTime_);
      // The size is worked out field by field in the same way WriteTo writes them, so the two stay
      // in step.
      size += pb::CodedOutputStream.ComputeInt32Size(2, passedTime_);
      return size;
    }

    /// <summary>
    /// Every instance returns 0, so equal messages always share a hash code.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      RoomProcessPortion other = obj as RoomProcessPortion;
      if (other == null) return false;
      // Two messages are equal only when both fields match.
      if (!startTime_.Equals(other.startTime_)) return false;
      if (!passedTime_.Equals(other.passedTime_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("start_time", true, startTime_, writer);
      PrintField("passed_time", true, passedTime_, writer);
    }
  }
}

#endregion Designer generated code

/*
 * Protocol-buffer message with a single int point id and no extension field of its own. The stream
 * constructor reads field 1 and skips anything else. WriteTo always emits field 1, and
 * CalcSerializedSize predicts exactly those bytes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class InvasionEntry : pb::GeneratedMessageLite<InvasionEntry> {
    private static readonly InvasionEntry defaultInstance = new InvasionEntry();
    static InvasionEntry() {
      // Only evaluates CommandResponses.Descriptor, so that class is initialized first.
      object.ReferenceEquals(global::Sh.ServerInteraction.CommandResponses.Descriptor, null);
    }

    private int pointId_;

    private InvasionEntry() {
    }

    public InvasionEntry(
        int pointId = 0) {
      this.pointId_ = pointId;
    }

    public InvasionEntry(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
            // Unknown fields are handed to the base class instead of failing, so input with extra
            // fields still parses.
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          // Tag 8 is field 1 as a varint; a repeated occurrence overwrites the earlier one, so the
          // last value wins.
          case 8: { input.ReadInt32(out pointId_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new InvasionEntry(input, extensionRegistry);
    }

    public static InvasionEntry DefaultInstance { get { return defaultInstance; } }
    public override InvasionEntry DefaultInstanceForType { get { return DefaultInstance; } }

    public int PointId { get { return pointId_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, pointId_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Point id 0 still costs 2 bytes, one for the tag and one for the value, because the field
      // is written unconditionally.
      size += pb::CodedOutputStream.ComputeInt32Size(1, pointId_);
      return size;
    }

    /// <summary>
    /// A constant 0 keeps equal entries hashing alike.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      InvasionEntry other = obj as InvasionEntry;
      if (other == null) return false;
      if (!pointId_.Equals(other.pointId_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("point_id", true, pointId_, writer);
    }
  }
}

#endregion Designer generated code

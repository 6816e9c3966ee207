/*
 * Pairs a gemstone id with an experience amount as an immutable protobuf lite message. The stream
 * constructor reads field 1 (tag 8) and field 2 (tag 16) as varint int32 values. WriteTo writes
 * both unconditionally, and CalcSerializedSize counts the same two fields, so the length an
 * enclosing message records matches the bytes written.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GemstoneEntry : pb::GeneratedMessageLite<GemstoneEntry> {
    private static readonly GemstoneEntry defaultInstance = new GemstoneEntry();

    private int gemstoneId_;
    private int experience_;

    private GemstoneEntry() {
    }

    public GemstoneEntry(
        int gemstoneId = 0,
        int experience = 0) {
      this.gemstoneId_ = gemstoneId;
      this.experience_ = experience;
    }

    /// <summary>
    /// Fields absent from the input stay 0; an unknown tag is skipped, a zero tag throws, and an
    /// end-group tag returns early.
    /// </summary>
    public GemstoneEntry(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 8: { input.ReadInt32(out gemstoneId_); break; }
          case 16: { input.ReadInt32(out experience_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new GemstoneEntry(input, extensionRegistry);
    }

    public static GemstoneEntry DefaultInstance { get { return defaultInstance; } }
    public override GemstoneEntry DefaultInstanceForType { get { return DefaultInstance; } }

    public int GemstoneId { get { return gemstoneId_; } }
    public int Experience { get { return experience_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, gemstoneId_);
      output.WriteInt32(2, experience_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// For example, id 7 and experience 150 give 2 bytes plus 3 bytes: one tag byte each, with 150
    /// needing a two-byte varint. Any negative value takes a ten-byte varint.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, gemstoneId_);
      size += pb::CodedOutputStream.ComputeInt32Size(2, experience_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    /// <summary>
    /// Two entries are equal only when both numbers match; GetHashCode returns a constant, which
    /// stays consistent with this.
    /// </summary>
    public override bool Equals(object obj) {
      GemstoneEntry other = obj as GemstoneEntry;
      if (other == null) return false;
      if (!gemstoneId_.Equals(other.gemstoneId_)) return false;
      if (!experience_.Equals(other.experience_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("gemstone_id", true, gemstoneId_, writer);
      PrintField("experience", true, experience_, writer);
    }
  }
}

#endregion Designer generated code

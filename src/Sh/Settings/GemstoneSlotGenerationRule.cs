/*
 * Holds one slot rule as an immutable protobuf-lite message with an integer id and an IntRange
 * slot count. The id is always present, and a null slot count means the field is absent. Instances
 * come from the named-argument constructor or from the stream constructor, which Create calls when
 * parsing. WriteTo and CalcSerializedSize must emit and count the same fields under the same
 * conditions, so that a length prefix computed from one matches the bytes written by the other.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GemstoneSlotGenerationRule : pb::GeneratedMessageLite<GemstoneSlotGenerationRule> {
    private static readonly GemstoneSlotGenerationRule defaultInstance = new GemstoneSlotGenerationRule();

    private int id_;
    private global::Sh.Settings.IntRange slotCount_;

    private GemstoneSlotGenerationRule() {
    }

    public GemstoneSlotGenerationRule(
        int id = 0,
        global::Sh.Settings.IntRange slotCount = null) {
      this.id_ = id;
      this.slotCount_ = slotCount;
    }

    public GemstoneSlotGenerationRule(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      // Each tag is the field number shifted left three bits plus the wire type. Here 8 is field 1
      // as a varint and 18 is field 2 length-delimited. Tag 0 is never legal, which is why it
      // throws.
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag ends this message when it is embedded as a group. Any other
            // unmatched tag goes to ParseUnknownField, so fields this class does not know are
            // skipped instead of stopping the parse.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          case 8: { input.ReadInt32(out id_); break; }
          // The slot count is read as a nested message using IntRange's default instance as the
          // prototype. If tag 18 never appears, the field stays null.
          case 18: { slotCount_ = input.ReadMessage(global::Sh.Settings.IntRange.DefaultInstance, extensionRegistry); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new GemstoneSlotGenerationRule(input, extensionRegistry);
    }

    public static GemstoneSlotGenerationRule DefaultInstance { get { return defaultInstance; } }
    public override GemstoneSlotGenerationRule DefaultInstanceForType { get { return DefaultInstance; } }

    public int Id { get { return id_; } }
    public global::Sh.Settings.IntRange SlotCount { get { return slotCount_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // The id is written even when zero, so the encoding is never empty. An id of 0 costs two
      // bytes, one for the tag and one for the varint.
      output.WriteInt32(1, id_);
      if (slotCount_ != null) { output.WriteMessage(2, slotCount_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
      if (slotCount_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(2, slotCount_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      GemstoneSlotGenerationRule other = obj as GemstoneSlotGenerationRule;
      if (other == null) return false;
      if (!id_.Equals(other.id_)) return false;
      if (!object.Equals(slotCount_, other.slotCount_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
      PrintField("slot_count", slotCount_ != null, slotCount_, writer);
    }
  }
}

#endregion Designer generated code

/*
 * Pairs an id with a count as a protobuf lite message of two plain int fields without presence
 * flags, so both are always written, sized, compared and printed. It declares no extension and has
 * no static constructor that touches a descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class RecoveredSpell : pb::GeneratedMessageLite<RecoveredSpell> {
    private static readonly RecoveredSpell defaultInstance = new RecoveredSpell();

    private int id_;
    private int count_;

    private RecoveredSpell() {
    }

    public RecoveredSpell(
        int id = 0,
        int count = 0) {
      this.id_ = id;
      this.count_ = count;
    }

    /// <summary>
    /// Tag 8 is field 1 and tag 16 is field 2, both varints (1*8+0 and 2*8+0). A repeated tag
    /// overwrites the earlier value, and a missing one leaves 0.
    /// </summary>
    public RecoveredSpell(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 16: { input.ReadInt32(out count_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new RecoveredSpell(input, extensionRegistry);
    }

    public static RecoveredSpell DefaultInstance { get { return defaultInstance; } }
    public override RecoveredSpell DefaultInstanceForType { get { return DefaultInstance; } }

    public int Id { get { return id_; } }
    public int Count { get { return count_; } }

    /// <summary>
    /// Both fields are always written, so even id 0 with count 0 produces 4 bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, id_);
      output.WriteInt32(2, count_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Example: id 300 with count 3 gives 1+2 bytes for field 1, since 300 exceeds 127 and needs
    /// two varint bytes, plus 1+1 bytes for field 2, 5 bytes in all.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
      size += pb::CodedOutputStream.ComputeInt32Size(2, count_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    /// <summary>
    /// Two instances are equal when both ints match, and together with the constant GetHashCode,
    /// equal instances always hash alike.
    /// </summary>
    public override bool Equals(object obj) {
      RecoveredSpell other = obj as RecoveredSpell;
      if (other == null) return false;
      if (!id_.Equals(other.id_)) return false;
      if (!count_.Equals(other.count_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
      PrintField("count", true, count_, writer);
    }
  }
}

#endregion Designer generated code

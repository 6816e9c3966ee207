/*
 * Holds a pair of integers, min and max, and converts them to and from the protocol buffer wire
 * format as fields 1 and 2. Both are set once, from arguments or a parsed stream. After that they
 * are only read, written, sized, compared or printed.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Welrevel.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class IntRange : pb::GeneratedMessageLite<IntRange> {
    private static readonly IntRange defaultInstance = new IntRange();

    private int min_;
    private int max_;

    private IntRange() {
    }

    /// <summary>
    /// Both bounds are stored as given, without being compared to each other; omitted arguments
    /// stay 0.
    /// </summary>
    public IntRange(
        int min = 0,
        int max = 0) {
      this.min_ = min;
      this.max_ = max;
    }

    /// <summary>
    /// Tag 8 is field 1 (min) and tag 16 is field 2 (max), both varints: (2 &lt;&lt; 3) | 0 = 16. A
    /// zero tag throws, an end-group tag returns, and other tags are passed to ParseUnknownField.
    /// </summary>
    public IntRange(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 8: { input.ReadInt32(out min_); break; }
          case 16: { input.ReadInt32(out max_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new IntRange(input, extensionRegistry);
    }

    public static IntRange DefaultInstance { get { return defaultInstance; } }
    public override IntRange DefaultInstanceForType { get { return DefaultInstance; } }

    public int Min { get { return min_; } }
    public int Max { get { return max_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Both fields are always written, including zeros, in field-number order.
      output.WriteInt32(1, min_);
      output.WriteInt32(2, max_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, min_);
      // Each bound costs a tag byte plus its varint. Min 1 and max 10 give 2 + 2 = 4 bytes, while
      // a negative bound is sign-extended to 10 varint bytes, making that field 11.
      size += pb::CodedOutputStream.ComputeInt32Size(2, max_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      IntRange other = obj as IntRange;
      if (other == null) return false;
      // Two ranges are equal only when both bounds match exactly.
      if (!min_.Equals(other.min_)) return false;
      if (!max_.Equals(other.max_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("min", true, min_, writer);
      PrintField("max", true, max_, writer);
    }
  }
}

#endregion Designer generated code

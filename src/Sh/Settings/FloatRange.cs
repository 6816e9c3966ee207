/*
 * Holds a min and a max float and encodes them as fixed 32-bit protocol buffer fields 1 and 2.
 * Both values are always written, so every instance serializes to exactly 10 bytes. Equals
 * compares each float with Single.Equals.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class FloatRange : pb::GeneratedMessageLite<FloatRange> {
    private static readonly FloatRange defaultInstance = new FloatRange();
    /// <summary>
    /// Touches Abilities.Descriptor only so that class is initialized first. The comparison result
    /// is unused.
    /// </summary>
    static FloatRange() {
      object.ReferenceEquals(global::Sh.Settings.Abilities.Descriptor, null);
    }

    private float min_;
    private float max_;

    private FloatRange() {
    }

    public FloatRange(
        float min = 0F,
        float max = 0F) {
      this.min_ = min;
      this.max_ = max;
    }

    public FloatRange(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tags 13 and 21 are fields 1 and 2 with the fixed32 wire type, four bytes each. The
          // same fields sent with another wire type do not match here and go to the default
          // branch.
          case 13: { input.ReadFloat(out min_); break; }
          case 21: { input.ReadFloat(out max_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new FloatRange(input, extensionRegistry);
    }

    public static FloatRange DefaultInstance { get { return defaultInstance; } }
    public override FloatRange DefaultInstanceForType { get { return DefaultInstance; } }

    public float Min { get { return min_; } }
    public float Max { get { return max_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteFloat(1, min_);
      output.WriteFloat(2, max_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // ComputeFloatSize does not depend on the value: it is 1 tag byte plus 4 data bytes, so min
      // and max together give 10.
      size += pb::CodedOutputStream.ComputeFloatSize(1, min_);
      size += pb::CodedOutputStream.ComputeFloatSize(2, max_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      FloatRange other = obj as FloatRange;
      if (other == null) return false;
      // Single.Equals treats NaN as equal to NaN, unlike ==, so two ranges holding NaN in the same
      // place compare equal.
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

/*
 * Carries a single float reduction value as an immutable message and declares it as extension
 * number 101 of LocationFeature through the static Ext field. Parsing walks the tags until the
 * stream ends or an end-group tag appears, and sends any tag it does not know to
 * ParseUnknownField. WriteTo and SerializedSize always include the float, so the encoded size is
 * the same for every value.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ReductionTimeFeature : pb::GeneratedMessageLite<ReductionTimeFeature> {
    private static readonly ReductionTimeFeature defaultInstance = new ReductionTimeFeature();
    public const int ExtFieldNumber = 101;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.LocationFeature, global::Sh.Settings.ReductionTimeFeature> Ext;
    /// <summary>
    /// The comparison's result is discarded. Reading Descriptor forces the static initializer of
    /// Proto.LocationFeatures to run before this type's members are used.
    /// </summary>
    static ReductionTimeFeature() {
      object.ReferenceEquals(global::Sh.Settings.Proto.LocationFeatures.Descriptor, null);
    }

    private float reductionValue_;

    private ReductionTimeFeature() {
    }

    public ReductionTimeFeature(
        float reductionValue = 0F) {
      this.reductionValue_ = reductionValue;
    }

    public ReductionTimeFeature(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        // Tag 13 is field 1 with wire type 5, the fixed 32-bit encoding: (1 << 3) | 5. If the
        // field is absent, reductionValue_ stays at 0.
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
          case 13: { input.ReadFloat(out reductionValue_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ReductionTimeFeature(input, extensionRegistry);
    }

    public static ReductionTimeFeature DefaultInstance { get { return defaultInstance; } }
    public override ReductionTimeFeature DefaultInstanceForType { get { return DefaultInstance; } }

    public float ReductionValue { get { return reductionValue_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteFloat(1, reductionValue_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // One tag byte plus four fixed bytes gives 5 for every value, including 0 and NaN.
      size += pb::CodedOutputStream.ComputeFloatSize(1, reductionValue_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ReductionTimeFeature other = obj as ReductionTimeFeature;
      if (other == null) return false;
      // float.Equals treats NaN as equal to NaN, unlike the == operator, so two NaN-valued
      // messages compare equal.
      if (!reductionValue_.Equals(other.reductionValue_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("reduction_value", true, reductionValue_, writer);
    }
  }
}

#endregion Designer generated code

/*
 * Carries a single float named reduction and is typed as extension 104 of ParameterEntry. The
 * stream constructor reads it from fixed-width field 1, and WriteTo always writes it back, so
 * every serialised entry is exactly five bytes. Equals compares the float by value, while
 * GetHashCode returns 0 for every instance.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TimeReductionParameterEntry : pb::GeneratedMessageLite<TimeReductionParameterEntry> {
    private static readonly TimeReductionParameterEntry defaultInstance = new TimeReductionParameterEntry();
    public const int ExtFieldNumber = 104;
    /// <summary>
    /// Extension handle typed to place this message inside a ParameterEntry under field number
    /// ExtFieldNumber.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::Sh.Settings.ParameterEntry, global::Sh.Settings.TimeReductionParameterEntry> Ext;
    static TimeReductionParameterEntry() {
      // Reading Descriptor runs the static initialisation of Sh.Settings.Proto.EquipmentParameters
      // before this type is used; the comparison result is discarded.
      object.ReferenceEquals(global::Sh.Settings.Proto.EquipmentParameters.Descriptor, null);
    }

    private float reduction_;

    private TimeReductionParameterEntry() {
    }

    public TimeReductionParameterEntry(
        float reduction = 0F) {
      this.reduction_ = reduction;
    }

    public TimeReductionParameterEntry(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 13 is field 1 with wire type 5, a fixed 32-bit value, which is how floats are
          // encoded.
          case 13: { input.ReadFloat(out reduction_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new TimeReductionParameterEntry(input, extensionRegistry);
    }

    public static TimeReductionParameterEntry DefaultInstance { get { return defaultInstance; } }
    public override TimeReductionParameterEntry DefaultInstanceForType { get { return DefaultInstance; } }

    public float Reduction { get { return reduction_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Written even when 0, so the default entry still emits field 1.
      output.WriteFloat(1, reduction_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // A float always takes 4 bytes plus a one-byte tag for field 1, so this always comes to 5.
      size += pb::CodedOutputStream.ComputeFloatSize(1, reduction_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      TimeReductionParameterEntry other = obj as TimeReductionParameterEntry;
      if (other == null) return false;
      // float.Equals treats two NaN values as equal, unlike the == operator.
      if (!reduction_.Equals(other.reduction_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("reduction", true, reduction_, writer);
    }
  }
}

#endregion Designer generated code

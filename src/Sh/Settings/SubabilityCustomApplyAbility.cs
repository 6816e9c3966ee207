/*
 * Holds a list of float duration grades as repeated field 1 of a protocol buffer message,
 * registered as extension 111 of Ability. The parser accepts both the single-value and the packed
 * wire form of the field. The constructors replace a missing list with a shared empty read-only
 * collection, so the other members can read Count directly.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SubabilityCustomApplyAbility : pb::GeneratedMessageLite<SubabilityCustomApplyAbility> {
    private static readonly SubabilityCustomApplyAbility defaultInstance = new SubabilityCustomApplyAbility();
    public const int ExtFieldNumber = 111;
    /// <summary>
    /// Writable static with no assignment in this class.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::Sh.Settings.Ability, global::Sh.Settings.SubabilityCustomApplyAbility> Ext;
    static SubabilityCustomApplyAbility() {
      object.ReferenceEquals(global::Sh.Settings.Proto.AbilitiesMore.Descriptor, null);
    }

    private sco::ReadOnlyCollection<float> durationGrades_;

    private SubabilityCustomApplyAbility() {
      durationGrades_ = pb::ReadOnlyCollectionsCache.Get<float>();
    }

    public SubabilityCustomApplyAbility(
        scg::IList<float> durationGrades = null) {
      // The caller's list is wrapped rather than copied, so edits to it after construction are
      // visible here.
      this.durationGrades_ = durationGrades == null ? pb::ReadOnlyCollectionsCache.Get<float>() : new sco::ReadOnlyCollection<float>(durationGrades);
    }

    public SubabilityCustomApplyAbility(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 13 is field 1 as one fixed 32-bit float, and tag 10 is field 1 as a
          // length-delimited packed run. Both go through ReadFloatArray, whose result replaces the
          // current list.
          case 13:
          case 10: { durationGrades_ = input.ReadFloatArray(tag); break; }
        }
      }
      // Reached with a null list when field 1 never appeared, because this constructor skips the
      // private one.
      if (durationGrades_ == null) {
        durationGrades_ = pb::ReadOnlyCollectionsCache.Get<float>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new SubabilityCustomApplyAbility(input, extensionRegistry);
    }

    public static SubabilityCustomApplyAbility DefaultInstance { get { return defaultInstance; } }
    public override SubabilityCustomApplyAbility DefaultInstanceForType { get { return DefaultInstance; } }

    public bool DurationGradesNullOrEmpty { get { return durationGrades_.Count == 0; } }
    public sco::ReadOnlyCollection<float> DurationGradesList { get { return durationGrades_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (durationGrades_.Count > 0) { output.WriteFloatArray(1, durationGrades_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Counts each float as its own tagged field, 1 tag byte plus 4 data bytes, so three grades
      // give 15.
      foreach (float element in durationGrades_) { size += pb::CodedOutputStream.ComputeFloatSize(1, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      SubabilityCustomApplyAbility other = obj as SubabilityCustomApplyAbility;
      if (other == null) return false;
      if (durationGrades_.Count != other.durationGrades_.Count) return false;
      // Floats are boxed and compared in order with Single.Equals, so NaN equals NaN and 0 equals
      // -0.
      for (int ix = 0; ix < durationGrades_.Count; ix++) { if (!object.Equals(durationGrades_[ix], other.durationGrades_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("duration_grades", durationGrades_, writer);
    }
  }
}

#endregion Designer generated code

/*
 * Holds an ability setting made of one repeated list of FloatRandom messages, field 1, and offers
 * it as an extension of Ability under field number 113 through the static Ext handle. Instances
 * come from the value constructor or the stream constructor and are read through
 * ControlDurationGradesList. WriteTo writes them back, and CalcSerializedSize mirrors it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class InvertUnitSideAbility : pb::GeneratedMessageLite<InvertUnitSideAbility> {
    private static readonly InvertUnitSideAbility defaultInstance = new InvertUnitSideAbility();
    /// <summary>
    /// The number under which this message is attached to Ability; this class itself never assigns
    /// Ext.
    /// </summary>
    public const int ExtFieldNumber = 113;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.Ability, global::Sh.Settings.InvertUnitSideAbility> Ext;
    /// <summary>
    /// Reading Abilities.Descriptor forces that class's static initialization before this type is
    /// first used; the comparison result is discarded.
    /// </summary>
    static InvertUnitSideAbility() {
      object.ReferenceEquals(global::Sh.Settings.Abilities.Descriptor, null);
    }

    /// <summary>
    /// Never null after any constructor, so Count can be read without a check.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.FloatRandom> controlDurationGrades_;

    private InvertUnitSideAbility() {
      controlDurationGrades_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FloatRandom>();
    }

    public InvertUnitSideAbility(
        scg::IList<global::Sh.Settings.FloatRandom> controlDurationGrades = null) {
      // The ReadOnlyCollection wraps the given list without copying it, so changes the caller
      // makes to that list remain visible here.
      this.controlDurationGrades_ = controlDurationGrades == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FloatRandom>() : new sco::ReadOnlyCollection<global::Sh.Settings.FloatRandom>(controlDurationGrades);
    }

    public InvertUnitSideAbility(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 = 1 << 3 | 2: each FloatRandom is a length-delimited message read against the
          // FloatRandom prototype.
          case 10: { controlDurationGrades_ = input.ReadMessageArray<global::Sh.Settings.FloatRandom>(tag, global::Sh.Settings.FloatRandom.DefaultInstance, extensionRegistry); break; }
        }
      }
      // Without this fallback, input lacking field 1 would leave the collection null.
      if (controlDurationGrades_ == null) {
        controlDurationGrades_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FloatRandom>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new InvertUnitSideAbility(input, extensionRegistry);
    }

    public static InvertUnitSideAbility DefaultInstance { get { return defaultInstance; } }
    public override InvertUnitSideAbility DefaultInstanceForType { get { return DefaultInstance; } }

    public bool ControlDurationGradesNullOrEmpty { get { return controlDurationGrades_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.FloatRandom> ControlDurationGradesList { get { return controlDurationGrades_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Nothing is written for an empty list, so an empty ability serializes to zero bytes and
      // CalcSerializedSize returns 0.
      if (controlDurationGrades_.Count > 0) { output.WriteMessageArray(1, controlDurationGrades_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      foreach (global::Sh.Settings.FloatRandom element in controlDurationGrades_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      InvertUnitSideAbility other = obj as InvertUnitSideAbility;
      if (other == null) return false;
      // Equal only when both lists hold equal elements in the same order.
      if (controlDurationGrades_.Count != other.controlDurationGrades_.Count) return false;
      for (int ix = 0; ix < controlDurationGrades_.Count; ix++) { if (!object.Equals(controlDurationGrades_[ix], other.controlDurationGrades_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("control_duration_grades", controlDurationGrades_, writer);
    }
  }
}

#endregion Designer generated code

/*
 * Holds an ordered list of SummonGroup messages as repeated field 1 of a protocol buffer message,
 * registered as extension 106 of Ability. Each grade is a nested SummonGroup, which itself holds a
 * list of SummonSettings. Parsing therefore recurses through ReadMessageArray, using each type's
 * DefaultInstance as the prototype. The constructors substitute a shared empty read-only
 * collection for an absent list, so Count can be read without a null check.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SummonAbility : pb::GeneratedMessageLite<SummonAbility> {
    private static readonly SummonAbility defaultInstance = new SummonAbility();
    /// <summary>
    /// Same number as SummonAbilityEntry.ExtFieldNumber. They do not clash, because that one
    /// extends AbilityEntry, not Ability.
    /// </summary>
    public const int ExtFieldNumber = 106;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.Ability, global::Sh.Settings.SummonAbility> Ext;
    static SummonAbility() {
      object.ReferenceEquals(global::Sh.Settings.Abilities.Descriptor, null);
    }

    private sco::ReadOnlyCollection<global::Sh.Settings.SummonGroup> summonGrades_;

    private SummonAbility() {
      summonGrades_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.SummonGroup>();
    }

    public SummonAbility(
        scg::IList<global::Sh.Settings.SummonGroup> summonGrades = null) {
      // Wraps the caller's list without copying it, so later changes to that list appear in this
      // message.
      this.summonGrades_ = summonGrades == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.SummonGroup>() : new sco::ReadOnlyCollection<global::Sh.Settings.SummonGroup>(summonGrades);
    }

    public SummonAbility(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1. The parsed array is assigned, so it replaces the list rather than
          // adding to it.
          case 10: { summonGrades_ = input.ReadMessageArray<global::Sh.Settings.SummonGroup>(tag, global::Sh.Settings.SummonGroup.DefaultInstance, extensionRegistry); break; }
        }
      }
      // The private constructor is not run here, so without field 1 in the input the list is still
      // null at this point.
      if (summonGrades_ == null) {
        summonGrades_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.SummonGroup>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new SummonAbility(input, extensionRegistry);
    }

    public static SummonAbility DefaultInstance { get { return defaultInstance; } }
    public override SummonAbility DefaultInstanceForType { get { return DefaultInstance; } }

    public bool SummonGradesNullOrEmpty { get { return summonGrades_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.SummonGroup> SummonGradesList { get { return summonGrades_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (summonGrades_.Count > 0) { output.WriteMessageArray(1, summonGrades_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Sums tag byte, length varint and body per grade: grades of 3 and 5 bytes give 5 plus 7,
      // which is 12.
      foreach (global::Sh.Settings.SummonGroup element in summonGrades_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      SummonAbility other = obj as SummonAbility;
      if (other == null) return false;
      if (summonGrades_.Count != other.summonGrades_.Count) return false;
      // Grades must match in count and in order.
      for (int ix = 0; ix < summonGrades_.Count; ix++) { if (!object.Equals(summonGrades_[ix], other.summonGrades_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("summon_grades", summonGrades_, writer);
    }
  }
}

#endregion Designer generated code

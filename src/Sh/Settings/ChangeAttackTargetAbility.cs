/*
 * Carries a list of FloatRandom messages as an immutable protocol buffer message that extends
 * Ability under field 109. Parsing reads field 1 as a message array and falls back to a shared
 * empty collection when the field is absent. WriteTo omits the field when the list is empty, and
 * CalcSerializedSize sums per-element sizes the same way, so the two stay consistent.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ChangeAttackTargetAbility : pb::GeneratedMessageLite<ChangeAttackTargetAbility> {
    private static readonly ChangeAttackTargetAbility defaultInstance = new ChangeAttackTargetAbility();
    public const int ExtFieldNumber = 109;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.Ability, global::Sh.Settings.ChangeAttackTargetAbility> Ext;
    static ChangeAttackTargetAbility() {
      // Reading Descriptor runs that class's static initialization first; the result is thrown
      // away.
      object.ReferenceEquals(global::Sh.Settings.Abilities.Descriptor, null);
    }

    private sco::ReadOnlyCollection<global::Sh.Settings.FloatRandom> changeTargetDurationGrades_;

    private ChangeAttackTargetAbility() {
      // Uses the shared cached empty collection, so the default instance allocates no list of its
      // own.
      changeTargetDurationGrades_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FloatRandom>();
    }

    public ChangeAttackTargetAbility(
        scg::IList<global::Sh.Settings.FloatRandom> changeTargetDurationGrades = null) {
      // Null yields the empty collection. A given list is wrapped, so later edits to it show
      // through.
      this.changeTargetDurationGrades_ = changeTargetDurationGrades == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FloatRandom>() : new sco::ReadOnlyCollection<global::Sh.Settings.FloatRandom>(changeTargetDurationGrades);
    }

    public ChangeAttackTargetAbility(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1 with the length-delimited wire type. FloatRandom.DefaultInstance is
          // the prototype used to build each element.
          case 10: { changeTargetDurationGrades_ = input.ReadMessageArray<global::Sh.Settings.FloatRandom>(tag, global::Sh.Settings.FloatRandom.DefaultInstance, extensionRegistry); break; }
        }
      }
      // The field starts null in this constructor, so input without field 1 is given the empty
      // collection here.
      if (changeTargetDurationGrades_ == null) {
        changeTargetDurationGrades_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FloatRandom>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ChangeAttackTargetAbility(input, extensionRegistry);
    }

    public static ChangeAttackTargetAbility DefaultInstance { get { return defaultInstance; } }
    public override ChangeAttackTargetAbility DefaultInstanceForType { get { return DefaultInstance; } }

    /// <summary>
    /// Tests only Count, relying on the constructors having replaced an absent list.
    /// </summary>
    public bool ChangeTargetDurationGradesNullOrEmpty { get { return changeTargetDurationGrades_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.FloatRandom> ChangeTargetDurationGradesList { get { return changeTargetDurationGrades_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (changeTargetDurationGrades_.Count > 0) { output.WriteMessageArray(1, changeTargetDurationGrades_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Adds the tag, length prefix and element size for each FloatRandom, matching one tagged
      // message per element in WriteTo.
      foreach (global::Sh.Settings.FloatRandom element in changeTargetDurationGrades_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ChangeAttackTargetAbility other = obj as ChangeAttackTargetAbility;
      if (other == null) return false;
      // Equal only when both lists have the same count and each pair of elements, position by
      // position, is equal under FloatRandom's Equals.
      if (changeTargetDurationGrades_.Count != other.changeTargetDurationGrades_.Count) return false;
      for (int ix = 0; ix < changeTargetDurationGrades_.Count; ix++) { if (!object.Equals(changeTargetDurationGrades_[ix], other.changeTargetDurationGrades_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("change_target_duration_grades", changeTargetDurationGrades_, writer);
    }
  }
}

#endregion Designer generated code

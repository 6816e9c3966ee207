/*
 * Carries a list of ValueModifier grades and a float duration for a revive ability, tied to
 * Ability as extension 104. Each constructor puts a shared empty read-only collection in place of
 * a missing list. This lets ReviveHealthGradesNullOrEmpty, WriteTo, Equals and CalcSerializedSize
 * use Count without a null test. WriteTo and CalcSerializedSize treat each grade as its own field
 * 1 entry and always include the duration, so the two must change together.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ReviveAbility : pb::GeneratedMessageLite<ReviveAbility> {
    private static readonly ReviveAbility defaultInstance = new ReviveAbility();
    public const int ExtFieldNumber = 104;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.Ability, global::Sh.Settings.ReviveAbility> Ext;
    static ReviveAbility() {
      object.ReferenceEquals(global::Sh.Settings.Abilities.Descriptor, null);
    }

    private sco::ReadOnlyCollection<global::Sh.Settings.ValueModifier> reviveHealthGrades_;
    private float reviveDuration_;

    private ReviveAbility() {
      reviveHealthGrades_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ValueModifier>();
    }

    public ReviveAbility(
        scg::IList<global::Sh.Settings.ValueModifier> reviveHealthGrades = null,
        float reviveDuration = 0F) {
      // A supplied list is wrapped in a ReadOnlyCollection, which is a view over it, so later
      // changes to the caller's list show through this message.
      this.reviveHealthGrades_ = reviveHealthGrades == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ValueModifier>() : new sco::ReadOnlyCollection<global::Sh.Settings.ValueModifier>(reviveHealthGrades);
      this.reviveDuration_ = reviveDuration;
    }

    public ReviveAbility(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1, length-delimited, holding ValueModifier messages.
          case 10: { reviveHealthGrades_ = input.ReadMessageArray<global::Sh.Settings.ValueModifier>(tag, global::Sh.Settings.ValueModifier.DefaultInstance, extensionRegistry); break; }
          // Tag 21 is field 2 with wire type 5 (2 << 3 | 5), a fixed four-byte float.
          case 21: { input.ReadFloat(out reviveDuration_); break; }
        }
      }
      // Reached when the loop ends by running out of tags; a stream without field 1 leaves the
      // list null until it is replaced here by the shared empty collection.
      if (reviveHealthGrades_ == null) {
        reviveHealthGrades_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ValueModifier>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ReviveAbility(input, extensionRegistry);
    }

    public static ReviveAbility DefaultInstance { get { return defaultInstance; } }
    public override ReviveAbility DefaultInstanceForType { get { return DefaultInstance; } }

    public bool ReviveHealthGradesNullOrEmpty { get { return reviveHealthGrades_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.ValueModifier> ReviveHealthGradesList { get { return reviveHealthGrades_; } }
    public float ReviveDuration { get { return reviveDuration_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (reviveHealthGrades_.Count > 0) { output.WriteMessageArray(1, reviveHealthGrades_); }
      // The duration is written even when it is 0, and it always costs five bytes: one tag byte
      // and four value bytes.
      output.WriteFloat(2, reviveDuration_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Each element is sized as a separate field 1 entry with its own tag and length prefix; an
      // empty list adds nothing.
      foreach (global::Sh.Settings.ValueModifier element in reviveHealthGrades_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      size += pb::CodedOutputStream.ComputeFloatSize(2, reviveDuration_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ReviveAbility other = obj as ReviveAbility;
      if (other == null) return false;
      if (reviveHealthGrades_.Count != other.reviveHealthGrades_.Count) return false;
      for (int ix = 0; ix < reviveHealthGrades_.Count; ix++) { if (!object.Equals(reviveHealthGrades_[ix], other.reviveHealthGrades_[ix])) return false; }
      // float.Equals treats two NaN values as equal, unlike ==, so a NaN duration still compares
      // equal to itself.
      if (!reviveDuration_.Equals(other.reviveDuration_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("revive_health_grades", reviveHealthGrades_, writer);
      PrintField("revive_duration", true, reviveDuration_, writer);
    }
  }
}

#endregion Designer generated code

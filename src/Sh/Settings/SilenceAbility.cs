/*
 * Holds an ordered list of FloatRandom messages under repeated field 1 and extends Ability as
 * extension field 112. The list is exposed only through a read-only collection and is filled once,
 * by the list constructor or by the stream constructor. Both constructors fall back to one shared
 * empty collection when nothing is supplied, so the Count checks in WriteTo, CalcSerializedSize
 * and Equals have a list to read.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SilenceAbility : pb::GeneratedMessageLite<SilenceAbility> {
    private static readonly SilenceAbility defaultInstance = new SilenceAbility();
    /// <summary>
    /// The field number under which this message is stored inside an Ability.
    /// </summary>
    public const int ExtFieldNumber = 112;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.Ability, global::Sh.Settings.SilenceAbility> Ext;
    /// <summary>
    /// Touching the Abilities descriptor forces that class's static initialization before this type
    /// is first used.
    /// </summary>
    static SilenceAbility() {
      object.ReferenceEquals(global::Sh.Settings.Abilities.Descriptor, null);
    }

    private sco::ReadOnlyCollection<global::Sh.Settings.FloatRandom> silenceDurationGrades_;

    private SilenceAbility() {
      silenceDurationGrades_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FloatRandom>();
    }

    public SilenceAbility(
        scg::IList<global::Sh.Settings.FloatRandom> silenceDurationGrades = null) {
      // ReadOnlyCollection wraps the given list rather than copying it, so later changes to the
      // caller's list show through this message.
      this.silenceDurationGrades_ = silenceDurationGrades == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FloatRandom>() : new sco::ReadOnlyCollection<global::Sh.Settings.FloatRandom>(silenceDurationGrades);
    }

    public SilenceAbility(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1 with length-delimited wire type; each element is parsed against the
          // FloatRandom default instance using the same extension registry.
          case 10: { silenceDurationGrades_ = input.ReadMessageArray<global::Sh.Settings.FloatRandom>(tag, global::Sh.Settings.FloatRandom.DefaultInstance, extensionRegistry); break; }
        }
      }
      // Covers a stream with no tag-10 entries, which leaves the field unassigned after the loop.
      if (silenceDurationGrades_ == null) {
        silenceDurationGrades_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FloatRandom>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new SilenceAbility(input, extensionRegistry);
    }

    public static SilenceAbility DefaultInstance { get { return defaultInstance; } }
    public override SilenceAbility DefaultInstanceForType { get { return DefaultInstance; } }

    /// <summary>
    /// True when the list holds no elements; it reads Count directly.
    /// </summary>
    public bool SilenceDurationGradesNullOrEmpty { get { return silenceDurationGrades_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.FloatRandom> SilenceDurationGradesList { get { return silenceDurationGrades_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // An empty list writes no bytes at all; otherwise each element goes out as its own field-1
      // message.
      if (silenceDurationGrades_.Count > 0) { output.WriteMessageArray(1, silenceDurationGrades_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Sums tag, length prefix and body for each element, so an empty list gives 0, matching what
      // WriteTo emits.
      foreach (global::Sh.Settings.FloatRandom element in silenceDurationGrades_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      SilenceAbility other = obj as SilenceAbility;
      if (other == null) return false;
      // Comparison is by position: lists [a, b] and [b, a] differ even though they hold the same
      // elements.
      if (silenceDurationGrades_.Count != other.silenceDurationGrades_.Count) return false;
      for (int ix = 0; ix < silenceDurationGrades_.Count; ix++) { if (!object.Equals(silenceDurationGrades_[ix], other.silenceDurationGrades_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("silence_duration_grades", silenceDurationGrades_, writer);
    }
  }
}

#endregion Designer generated code

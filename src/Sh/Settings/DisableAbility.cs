/*
 * Holds one repeated list of FloatRandom messages and moves it to and from the protocol buffer
 * wire format as field 1. It can also be attached as extension 105 to an Ability message.
 * Instances are immutable: a constructor fixes the list, and it is only exposed read-only. WriteTo
 * and CalcSerializedSize walk the same list, so the computed byte count matches what is written,
 * and Equals compares the list element by element.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class DisableAbility : pb::GeneratedMessageLite<DisableAbility> {
    /// <summary>
    /// Built with the private constructor, so its list is the shared empty collection and not null.
    /// </summary>
    private static readonly DisableAbility defaultInstance = new DisableAbility();
    public const int ExtFieldNumber = 105;
    /// <summary>
    /// Handle for carrying this message as an extension of Ability under ExtFieldNumber.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::Sh.Settings.Ability, global::Sh.Settings.DisableAbility> Ext;
    static DisableAbility() {
      // The comparison result is discarded; reading Abilities.Descriptor only makes that class run
      // its static initialization before this type is used.
      object.ReferenceEquals(global::Sh.Settings.Abilities.Descriptor, null);
    }

    private sco::ReadOnlyCollection<global::Sh.Settings.FloatRandom> disableDurationGrades_;

    private DisableAbility() {
      disableDurationGrades_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FloatRandom>();
    }

    public DisableAbility(
        scg::IList<global::Sh.Settings.FloatRandom> disableDurationGrades = null) {
      // A null argument gives the shared empty collection. A supplied list is wrapped, not copied,
      // so later changes to the caller's list show through this message.
      this.disableDurationGrades_ = disableDurationGrades == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FloatRandom>() : new sco::ReadOnlyCollection<global::Sh.Settings.FloatRandom>(disableDurationGrades);
    }

    public DisableAbility(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1 with wire type 2 (1 << 3 | 2), the length-delimited form that each
          // FloatRandom element uses.
          case 10: { disableDurationGrades_ = input.ReadMessageArray<global::Sh.Settings.FloatRandom>(tag, global::Sh.Settings.FloatRandom.DefaultInstance, extensionRegistry); break; }
        }
      }
      // This constructor never calls the private one, so the field starts null. A list whose tag
      // never appeared is replaced here so that Count-based members work.
      if (disableDurationGrades_ == null) {
        disableDurationGrades_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FloatRandom>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new DisableAbility(input, extensionRegistry);
    }

    public static DisableAbility DefaultInstance { get { return defaultInstance; } }
    public override DisableAbility DefaultInstanceForType { get { return DefaultInstance; } }

    public bool DisableDurationGradesNullOrEmpty { get { return disableDurationGrades_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.FloatRandom> DisableDurationGradesList { get { return disableDurationGrades_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // An empty list writes no bytes and reads back as the same empty state.
      if (disableDurationGrades_.Count > 0) { output.WriteMessageArray(1, disableDurationGrades_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      foreach (global::Sh.Settings.FloatRandom element in disableDurationGrades_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      return size;
    }

    /// <summary>
    /// Every instance returns 0, which stays consistent with Equals because equal messages share
    /// that value.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      DisableAbility other = obj as DisableAbility;
      if (other == null) return false;
      if (disableDurationGrades_.Count != other.disableDurationGrades_.Count) return false;
      for (int ix = 0; ix < disableDurationGrades_.Count; ix++) { if (!object.Equals(disableDurationGrades_[ix], other.disableDurationGrades_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("disable_duration_grades", disableDurationGrades_, writer);
    }
  }
}

#endregion Designer generated code

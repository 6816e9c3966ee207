/*
 * Defines a protocol buffer message attached to an Ability as extension field 107, carrying an
 * ordered list of DamageValueModifierGroup entries and an optional float shield duration. The
 * duration has its own presence flag, so an unset value and an explicit 0 stay distinct through
 * parsing, writing, equality and printing. Fields are filled by a constructor and only read
 * afterwards; WriteTo and CalcSerializedSize apply the same presence rules.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ShieldAbility : pb::GeneratedMessageLite<ShieldAbility> {
    private static readonly ShieldAbility defaultInstance = new ShieldAbility();
    /// <summary>
    /// Field number for the extension of Ability whose typed handle is Ext.
    /// </summary>
    public const int ExtFieldNumber = 107;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.Ability, global::Sh.Settings.ShieldAbility> Ext;
    /// <summary>
    /// Reading Abilities.Descriptor forces that class's static initialization before this type is
    /// used; the comparison result is discarded.
    /// </summary>
    static ShieldAbility() {
      object.ReferenceEquals(global::Sh.Settings.Abilities.Descriptor, null);
    }

    private sco::ReadOnlyCollection<global::Sh.Settings.DamageValueModifierGroup> absorbDamageGrades_;
    private float shieldDuration_;
    /// <summary>
    /// True only when a duration was passed to the constructor or read from the stream.
    /// </summary>
    private bool hasShieldDuration;

    private ShieldAbility() {
      absorbDamageGrades_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.DamageValueModifierGroup>();
    }

    public ShieldAbility(
        scg::IList<global::Sh.Settings.DamageValueModifierGroup> absorbDamageGrades = null,
        float? shieldDuration = null) {
      // A given list is wrapped by ReadOnlyCollection, not copied, so the caller's later edits
      // show through.
      this.absorbDamageGrades_ = absorbDamageGrades == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.DamageValueModifierGroup>() : new sco::ReadOnlyCollection<global::Sh.Settings.DamageValueModifierGroup>(absorbDamageGrades);
      // A null argument leaves the flag false, so HasShieldDuration tells "not given" apart from
      // 0f.
      if (shieldDuration != null) {
        this.shieldDuration_ = shieldDuration.Value;
        this.hasShieldDuration = true;
      }
    }

    /// <summary>
    /// Tag 10 is field 1, length-delimited; absorbDamageGrades_ starts null because the private
    /// constructor is not run.
    /// </summary>
    public ShieldAbility(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 10: { absorbDamageGrades_ = input.ReadMessageArray<global::Sh.Settings.DamageValueModifierGroup>(tag, global::Sh.Settings.DamageValueModifierGroup.DefaultInstance, extensionRegistry); break; }
          // Tag 21 is field 2 with the 32-bit fixed wire type (2*8+5); the flag takes ReadFloat's
          // success result.
          case 21: { hasShieldDuration = input.ReadFloat(out shieldDuration_); break; }
        }
      }
      // Covers input with no field 1, so the list is not left null.
      if (absorbDamageGrades_ == null) {
        absorbDamageGrades_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.DamageValueModifierGroup>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ShieldAbility(input, extensionRegistry);
    }

    public static ShieldAbility DefaultInstance { get { return defaultInstance; } }
    public override ShieldAbility DefaultInstanceForType { get { return DefaultInstance; } }

    public bool AbsorbDamageGradesNullOrEmpty { get { return absorbDamageGrades_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.DamageValueModifierGroup> AbsorbDamageGradesList { get { return absorbDamageGrades_; } }
    public bool HasShieldDuration { get { return hasShieldDuration; } }
    public float ShieldDuration { get { return shieldDuration_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // An empty list and an unset duration are both omitted, so a message with neither writes
      // zero bytes.
      if (absorbDamageGrades_.Count > 0) { output.WriteMessageArray(1, absorbDamageGrades_); }
      if (hasShieldDuration) { output.WriteFloat(2, shieldDuration_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      foreach (global::Sh.Settings.DamageValueModifierGroup element in absorbDamageGrades_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      // A set duration always adds 5 bytes: one tag byte plus four fixed bytes, whatever the
      // value.
      if (hasShieldDuration) { size += pb::CodedOutputStream.ComputeFloatSize(2, shieldDuration_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ShieldAbility other = obj as ShieldAbility;
      if (other == null) return false;
      if (absorbDamageGrades_.Count != other.absorbDamageGrades_.Count) return false;
      for (int ix = 0; ix < absorbDamageGrades_.Count; ix++) { if (!object.Equals(absorbDamageGrades_[ix], other.absorbDamageGrades_[ix])) return false; }
      // Durations are compared only when both flags are set; float.Equals treats NaN as equal to
      // NaN, unlike ==.
      if (hasShieldDuration != other.hasShieldDuration || hasShieldDuration && !shieldDuration_.Equals(other.shieldDuration_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("absorb_damage_grades", absorbDamageGrades_, writer);
      // The duration is printed only when its flag is set.
      PrintField("shield_duration", hasShieldDuration, shieldDuration_, writer);
    }
  }
}

#endregion Designer generated code

/*
 * Holds one immutable ability setting: lists of damage grade groups and heal grade modifiers, a
 * float duration and a list of Feature values, all read from and written to the protocol buffer
 * wire format. The stream constructor walks tags, fills each field by its tag, and then gives any
 * list left unset the shared empty collection. WriteTo and CalcSerializedSize visit the same four
 * fields in the same order and must agree on every byte. Ext attaches the message to Ability under
 * extension number 102.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ChangeHealthAbility : pb::GeneratedMessageLite<ChangeHealthAbility> {
    /// <summary>
    /// Built by the private constructor, so its lists are the shared empty collections and its
    /// duration is 0. The parsers in this document pass such default instances as prototypes for
    /// nested messages.
    /// </summary>
    private static readonly ChangeHealthAbility defaultInstance = new ChangeHealthAbility();
    /// <summary>
    /// ChangeHealthAbilityEntry uses the same 102, but it extends AbilityEntry rather than Ability,
    /// so the two numbers belong to different containing messages.
    /// </summary>
    public const int ExtFieldNumber = 102;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.Ability, global::Sh.Settings.ChangeHealthAbility> Ext;
    static ChangeHealthAbility() {
      // The comparison result is discarded. Reading Abilities.Descriptor only makes that type's
      // static initialisation run before this type is first used.
      object.ReferenceEquals(global::Sh.Settings.Abilities.Descriptor, null);
    }

    private sco::ReadOnlyCollection<global::Sh.Settings.DamageValueModifierGroup> damageGrades_;
    private sco::ReadOnlyCollection<global::Sh.Settings.ValueModifier> healGrades_;
    private float changeHealthDuration_;
    private sco::ReadOnlyCollection<global::Sh.Settings.ChangeHealthAbility.Types.Feature> features_;

    private ChangeHealthAbility() {
      damageGrades_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.DamageValueModifierGroup>();
      healGrades_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ValueModifier>();
      features_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ChangeHealthAbility.Types.Feature>();
    }

    /// <summary>
    /// Wraps each supplied list in a ReadOnlyCollection instead of copying it, so later changes the
    /// caller makes to that list show through this message. A null list becomes the shared empty
    /// collection.
    /// </summary>
    public ChangeHealthAbility(
        scg::IList<global::Sh.Settings.DamageValueModifierGroup> damageGrades = null,
        scg::IList<global::Sh.Settings.ValueModifier> healGrades = null,
        float changeHealthDuration = 0F,
        scg::IList<global::Sh.Settings.ChangeHealthAbility.Types.Feature> features = null) {
      this.damageGrades_ = damageGrades == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.DamageValueModifierGroup>() : new sco::ReadOnlyCollection<global::Sh.Settings.DamageValueModifierGroup>(damageGrades);
      this.healGrades_ = healGrades == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ValueModifier>() : new sco::ReadOnlyCollection<global::Sh.Settings.ValueModifier>(healGrades);
      this.changeHealthDuration_ = changeHealthDuration;
      this.features_ = features == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ChangeHealthAbility.Types.Feature>() : new sco::ReadOnlyCollection<global::Sh.Settings.ChangeHealthAbility.Types.Feature>(features);
    }

    /// <summary>
    /// A tag is the field number times 8 plus the wire type. Field 3 arrives as 29 (3·8+5, a 32-bit
    /// float). Field 4 arrives as 32 (a single varint) or 34 (a length-delimited run);
    /// ReadEnumArray takes both.
    /// </summary>
    public ChangeHealthAbility(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          // Tag 0 names no field and marks corrupt input, so parsing stops with an exception.
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag means the enclosing group is finished, so the constructor returns
            // at once. Every other unrecognised tag goes to ParseUnknownField.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          case 10: { damageGrades_ = input.ReadMessageArray<global::Sh.Settings.DamageValueModifierGroup>(tag, global::Sh.Settings.DamageValueModifierGroup.DefaultInstance, extensionRegistry); break; }
          case 18: { healGrades_ = input.ReadMessageArray<global::Sh.Settings.ValueModifier>(tag, global::Sh.Settings.ValueModifier.DefaultInstance, extensionRegistry); break; }
          case 29: { input.ReadFloat(out changeHealthDuration_); break; }
          case 32:
          case 34: { features_ = input.ReadEnumArray<global::Sh.Settings.ChangeHealthAbility.Types.Feature>(tag); break; }
        }
      }
      // A list whose tag never appeared is still null here. These checks give each such list the
      // shared empty collection, so the List properties and the Count tests in WriteTo and Equals
      // have a collection to read.
      if (damageGrades_ == null) {
        damageGrades_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.DamageValueModifierGroup>();
      }
      if (healGrades_ == null) {
        healGrades_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ValueModifier>();
      }
      if (features_ == null) {
        features_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ChangeHealthAbility.Types.Feature>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ChangeHealthAbility(input, extensionRegistry);
    }

    public static ChangeHealthAbility DefaultInstance { get { return defaultInstance; } }
    public override ChangeHealthAbility DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// No member has the value 0, so default(Feature) matches no named value.
      /// </summary>
      public enum Feature {
        MORTAL_DAMAGE = 1,
        IGNORE_SHIELD_DAMAGE = 2,
      }

    }
    #endregion

    public bool DamageGradesNullOrEmpty { get { return damageGrades_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.DamageValueModifierGroup> DamageGradesList { get { return damageGrades_; } }
    public bool HealGradesNullOrEmpty { get { return healGrades_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.ValueModifier> HealGradesList { get { return healGrades_; } }
    public float ChangeHealthDuration { get { return changeHealthDuration_; } }
    public bool FeaturesNullOrEmpty { get { return features_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.ChangeHealthAbility.Types.Feature> FeaturesList { get { return features_; } }

    /// <summary>
    /// Empty lists are skipped, but the duration is always written. A duration of 0 therefore still
    /// costs five bytes: one tag byte and four float bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (damageGrades_.Count > 0) { output.WriteMessageArray(1, damageGrades_); }
      if (healGrades_.Count > 0) { output.WriteMessageArray(2, healGrades_); }
      output.WriteFloat(3, changeHealthDuration_);
      if (features_.Count > 0) { output.WriteEnumArray(4, features_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Mirrors WriteTo field by field and sizes each element with its own tag. For example, two
    /// heal modifiers of 3 body bytes each add 2 × (1 tag + 1 length + 3) = 10.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      foreach (global::Sh.Settings.DamageValueModifierGroup element in damageGrades_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      foreach (global::Sh.Settings.ValueModifier element in healGrades_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
      size += pb::CodedOutputStream.ComputeFloatSize(3, changeHealthDuration_);
      foreach (global::Sh.Settings.ChangeHealthAbility.Types.Feature element in features_) { size += pb::CodedOutputStream.ComputeEnumSize(4, (int) element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    /// <summary>
    /// Lists must match element by element, in the same order. The duration is compared with
    /// float.Equals, so NaN equals NaN and 0 equals -0.
    /// </summary>
    public override bool Equals(object obj) {
      ChangeHealthAbility other = obj as ChangeHealthAbility;
      if (other == null) return false;
      if (damageGrades_.Count != other.damageGrades_.Count) return false;
      for (int ix = 0; ix < damageGrades_.Count; ix++) { if (!object.Equals(damageGrades_[ix], other.damageGrades_[ix])) return false; }
      if (healGrades_.Count != other.healGrades_.Count) return false;
      for (int ix = 0; ix < healGrades_.Count; ix++) { if (!object.Equals(healGrades_[ix], other.healGrades_[ix])) return false; }
      if (!changeHealthDuration_.Equals(other.changeHealthDuration_)) return false;
      if (features_.Count != other.features_.Count) return false;
      for (int ix = 0; ix < features_.Count; ix++) { if (!object.Equals(features_[ix], other.features_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("damage_grades", damageGrades_, writer);
      PrintField("heal_grades", healGrades_, writer);
      // The true flag prints the duration even when it is 0, in step with WriteTo.
      PrintField("change_health_duration", true, changeHealthDuration_, writer);
      PrintField("features", features_, writer);
    }
  }
}

#endregion Designer generated code

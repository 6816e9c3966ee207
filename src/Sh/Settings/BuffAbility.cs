/*
 * Describes a buff or debuff ability. It holds a debuff flag, a float duration, six per-grade
 * lists and a flag for resetting when the target changes. The list element types are
 * StatValueModifierGroup, FloatRandom (three lists), HuntersMarkDamageModifiers and
 * TargetHealthDependedDamageBonus. The message also extends Ability under field number 103, and
 * its static constructor makes sure Abilities is initialized first. Values arrive through the
 * value constructor or the stream constructor. WriteTo and CalcSerializedSize then walk the nine
 * fields in matching order under matching conditions, so SerializedSize equals the byte count
 * WriteTo produces.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  /// <summary>
  /// Fields are set only by a constructor. The defaultInstance has both flags false, duration 0,
  /// and every list set to the cached collection by the private constructor.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class BuffAbility : pb::GeneratedMessageLite<BuffAbility> {
    private static readonly BuffAbility defaultInstance = new BuffAbility();
    /// <summary>
    /// The field number under which this message extends Ability. BuffAbilityEntry uses the same
    /// number on AbilityEntry.
    /// </summary>
    public const int ExtFieldNumber = 103;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.Ability, global::Sh.Settings.BuffAbility> Ext;
    /// <summary>
    /// Reads Abilities.Descriptor and discards the comparison. The only effect is to make the
    /// Abilities type run its static initialization before BuffAbility is first used.
    /// </summary>
    static BuffAbility() {
      object.ReferenceEquals(global::Sh.Settings.Abilities.Descriptor, null);
    }

    private bool debuff_;
    private float buffDuration_;
    /// <summary>
    /// None of the six list fields is null after a constructor finishes normally. WriteTo,
    /// CalcSerializedSize, Equals and the NullOrEmpty getters read their Count or enumerate them
    /// without checking.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.StatValueModifierGroup> statsModifierGrades_;
    private sco::ReadOnlyCollection<global::Sh.Settings.FloatRandom> damageMultiplierGrades_;
    private sco::ReadOnlyCollection<global::Sh.Settings.FloatRandom> cooldownMultiplierGrades_;
    private sco::ReadOnlyCollection<global::Sh.Settings.FloatRandom> changeHealthMultiplierGrades_;
    private sco::ReadOnlyCollection<global::Sh.Settings.HuntersMarkDamageModifiers> huntersMarkGrades_;
    private sco::ReadOnlyCollection<global::Sh.Settings.TargetHealthDependedDamageBonus> targetHealthDependedDamageBonusGrades_;
    private bool resetOnTargetChange_;

    private BuffAbility() {
      statsModifierGrades_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.StatValueModifierGroup>();
      damageMultiplierGrades_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FloatRandom>();
      cooldownMultiplierGrades_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FloatRandom>();
      changeHealthMultiplierGrades_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FloatRandom>();
      huntersMarkGrades_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.HuntersMarkDamageModifiers>();
      targetHealthDependedDamageBonusGrades_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TargetHealthDependedDamageBonus>();
    }

    /// <summary>
    /// Scalars are stored as given. Each non-null list is wrapped in a ReadOnlyCollection that
    /// reads through to the caller's list rather than copying it, so the caller should not change
    /// that list afterwards. Each null list becomes the cached collection.
    /// </summary>
    public BuffAbility(
        bool debuff = false,
        float buffDuration = 0F,
        scg::IList<global::Sh.Settings.StatValueModifierGroup> statsModifierGrades = null,
        scg::IList<global::Sh.Settings.FloatRandom> damageMultiplierGrades = null,
        scg::IList<global::Sh.Settings.FloatRandom> cooldownMultiplierGrades = null,
        scg::IList<global::Sh.Settings.FloatRandom> changeHealthMultiplierGrades = null,
        scg::IList<global::Sh.Settings.HuntersMarkDamageModifiers> huntersMarkGrades = null,
        scg::IList<global::Sh.Settings.TargetHealthDependedDamageBonus> targetHealthDependedDamageBonusGrades = null,
        bool resetOnTargetChange = false) {
      this.debuff_ = debuff;
      this.buffDuration_ = buffDuration;
      this.statsModifierGrades_ = statsModifierGrades == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.StatValueModifierGroup>() : new sco::ReadOnlyCollection<global::Sh.Settings.StatValueModifierGroup>(statsModifierGrades);
      this.damageMultiplierGrades_ = damageMultiplierGrades == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FloatRandom>() : new sco::ReadOnlyCollection<global::Sh.Settings.FloatRandom>(damageMultiplierGrades);
      this.cooldownMultiplierGrades_ = cooldownMultiplierGrades == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FloatRandom>() : new sco::ReadOnlyCollection<global::Sh.Settings.FloatRandom>(cooldownMultiplierGrades);
      this.changeHealthMultiplierGrades_ = changeHealthMultiplierGrades == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FloatRandom>() : new sco::ReadOnlyCollection<global::Sh.Settings.FloatRandom>(changeHealthMultiplierGrades);
      this.huntersMarkGrades_ = huntersMarkGrades == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.HuntersMarkDamageModifiers>() : new sco::ReadOnlyCollection<global::Sh.Settings.HuntersMarkDamageModifiers>(huntersMarkGrades);
      this.targetHealthDependedDamageBonusGrades_ = targetHealthDependedDamageBonusGrades == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TargetHealthDependedDamageBonus>() : new sco::ReadOnlyCollection<global::Sh.Settings.TargetHealthDependedDamageBonus>(targetHealthDependedDamageBonusGrades);
      this.resetOnTargetChange_ = resetOnTargetChange;
    }

    /// <summary>
    /// A tag is the field number &lt;&lt; 3 | wire type. Tags 8 and 72 are fields 1 and 9 as varint
    /// bools, and 21 (2 &lt;&lt; 3 | 5) is field 2 as a four-byte float. Tags 26, 34, 42, 50, 58
    /// and 66 are fields 3 to 8 as length-delimited messages. Zero throws, an end-group tag
    /// returns, and any other tag is consumed by ParseUnknownField.
    /// </summary>
    public BuffAbility(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 8: { input.ReadBool(out debuff_); break; }
          case 21: { input.ReadFloat(out buffDuration_); break; }
          // Each list case assigns the collection ReadMessageArray returns, with the element
          // type's DefaultInstance as the prototype, replacing whatever the field held.
          case 26: { statsModifierGrades_ = input.ReadMessageArray<global::Sh.Settings.StatValueModifierGroup>(tag, global::Sh.Settings.StatValueModifierGroup.DefaultInstance, extensionRegistry); break; }
          case 34: { damageMultiplierGrades_ = input.ReadMessageArray<global::Sh.Settings.FloatRandom>(tag, global::Sh.Settings.FloatRandom.DefaultInstance, extensionRegistry); break; }
          case 42: { cooldownMultiplierGrades_ = input.ReadMessageArray<global::Sh.Settings.FloatRandom>(tag, global::Sh.Settings.FloatRandom.DefaultInstance, extensionRegistry); break; }
          case 50: { changeHealthMultiplierGrades_ = input.ReadMessageArray<global::Sh.Settings.FloatRandom>(tag, global::Sh.Settings.FloatRandom.DefaultInstance, extensionRegistry); break; }
          case 58: { huntersMarkGrades_ = input.ReadMessageArray<global::Sh.Settings.HuntersMarkDamageModifiers>(tag, global::Sh.Settings.HuntersMarkDamageModifiers.DefaultInstance, extensionRegistry); break; }
          case 66: { targetHealthDependedDamageBonusGrades_ = input.ReadMessageArray<global::Sh.Settings.TargetHealthDependedDamageBonus>(tag, global::Sh.Settings.TargetHealthDependedDamageBonus.DefaultInstance, extensionRegistry); break; }
          case 72: { input.ReadBool(out resetOnTargetChange_); break; }
        }
      }
      // The stream constructor skips the private one, so any list whose field never appeared is
      // still null at this point. Each such list gets the cached collection here, so later Count
      // calls work.
      if (statsModifierGrades_ == null) {
        statsModifierGrades_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.StatValueModifierGroup>();
      }
      if (damageMultiplierGrades_ == null) {
        damageMultiplierGrades_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FloatRandom>();
      }
      if (cooldownMultiplierGrades_ == null) {
        cooldownMultiplierGrades_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FloatRandom>();
      }
      if (changeHealthMultiplierGrades_ == null) {
        changeHealthMultiplierGrades_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FloatRandom>();
      }
      if (huntersMarkGrades_ == null) {
        huntersMarkGrades_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.HuntersMarkDamageModifiers>();
      }
      if (targetHealthDependedDamageBonusGrades_ == null) {
        targetHealthDependedDamageBonusGrades_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TargetHealthDependedDamageBonus>();
      }
    }

    /// <summary>
    /// Lets a prototype such as DefaultInstance parse a new BuffAbility from a stream.
    /// </summary>
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new BuffAbility(input, extensionRegistry);
    }

    public static BuffAbility DefaultInstance { get { return defaultInstance; } }
    public override BuffAbility DefaultInstanceForType { get { return DefaultInstance; } }

    public bool Debuff { get { return debuff_; } }
    public float BuffDuration { get { return buffDuration_; } }
    /// <summary>
    /// Each NullOrEmpty getter only tests Count == 0, relying on a constructor having filled the
    /// list field.
    /// </summary>
    public bool StatsModifierGradesNullOrEmpty { get { return statsModifierGrades_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.StatValueModifierGroup> StatsModifierGradesList { get { return statsModifierGrades_; } }
    public bool DamageMultiplierGradesNullOrEmpty { get { return damageMultiplierGrades_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.FloatRandom> DamageMultiplierGradesList { get { return damageMultiplierGrades_; } }
    public bool CooldownMultiplierGradesNullOrEmpty { get { return cooldownMultiplierGrades_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.FloatRandom> CooldownMultiplierGradesList { get { return cooldownMultiplierGrades_; } }
    public bool ChangeHealthMultiplierGradesNullOrEmpty { get { return changeHealthMultiplierGrades_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.FloatRandom> ChangeHealthMultiplierGradesList { get { return changeHealthMultiplierGrades_; } }
    public bool HuntersMarkGradesNullOrEmpty { get { return huntersMarkGrades_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.HuntersMarkDamageModifiers> HuntersMarkGradesList { get { return huntersMarkGrades_; } }
    public bool TargetHealthDependedDamageBonusGradesNullOrEmpty { get { return targetHealthDependedDamageBonusGrades_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.TargetHealthDependedDamageBonus> TargetHealthDependedDamageBonusGradesList { get { return targetHealthDependedDamageBonusGrades_; } }
    public bool ResetOnTargetChange { get { return resetOnTargetChange_; } }

    /// <summary>
    /// Both bools and the float are written every time, so a false debuff still costs two bytes.
    /// The lists are written only when non-empty, and field 9 goes last, after field 8.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteBool(1, debuff_);
      output.WriteFloat(2, buffDuration_);
      if (statsModifierGrades_.Count > 0) { output.WriteMessageArray(3, statsModifierGrades_); }
      if (damageMultiplierGrades_.Count > 0) { output.WriteMessageArray(4, damageMultiplierGrades_); }
      if (cooldownMultiplierGrades_.Count > 0) { output.WriteMessageArray(5, cooldownMultiplierGrades_); }
      if (changeHealthMultiplierGrades_.Count > 0) { output.WriteMessageArray(6, changeHealthMultiplierGrades_); }
      if (huntersMarkGrades_.Count > 0) { output.WriteMessageArray(7, huntersMarkGrades_); }
      if (targetHealthDependedDamageBonusGrades_.Count > 0) { output.WriteMessageArray(8, targetHealthDependedDamageBonusGrades_); }
      output.WriteBool(9, resetOnTargetChange_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// For example, with every list empty: bool (1 tag + 1) = 2, float (1 tag + 4 fixed) = 5, and
    /// the second bool 2, for 9 bytes. Three FloatRandom elements in field 4 would add, for each
    /// one, a one-byte tag, a length prefix and the element's own size.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeBoolSize(1, debuff_);
      size += pb::CodedOutputStream.ComputeFloatSize(2, buffDuration_);
      foreach (global::Sh.Settings.StatValueModifierGroup element in statsModifierGrades_) { size += pb::CodedOutputStream.ComputeMessageSize(3, element); }
      foreach (global::Sh.Settings.FloatRandom element in damageMultiplierGrades_) { size += pb::CodedOutputStream.ComputeMessageSize(4, element); }
      foreach (global::Sh.Settings.FloatRandom element in cooldownMultiplierGrades_) { size += pb::CodedOutputStream.ComputeMessageSize(5, element); }
      foreach (global::Sh.Settings.FloatRandom element in changeHealthMultiplierGrades_) { size += pb::CodedOutputStream.ComputeMessageSize(6, element); }
      foreach (global::Sh.Settings.HuntersMarkDamageModifiers element in huntersMarkGrades_) { size += pb::CodedOutputStream.ComputeMessageSize(7, element); }
      foreach (global::Sh.Settings.TargetHealthDependedDamageBonus element in targetHealthDependedDamageBonusGrades_) { size += pb::CodedOutputStream.ComputeMessageSize(8, element); }
      size += pb::CodedOutputStream.ComputeBoolSize(9, resetOnTargetChange_);
      return size;
    }

    /// <summary>
    /// Every instance hashes to 0, which keeps hashing consistent with Equals for any field values.
    /// </summary>
    public override int GetHashCode() { return 0; }

    /// <summary>
    /// Checks fields in declaration order and returns at the first difference. The float uses
    /// float.Equals, so NaN equals NaN. Each list must match in length and then element by element
    /// at the same index, through the element's Equals, so reordering a list breaks equality.
    /// </summary>
    public override bool Equals(object obj) {
      BuffAbility other = obj as BuffAbility;
      if (other == null) return false;
      if (!debuff_.Equals(other.debuff_)) return false;
      if (!buffDuration_.Equals(other.buffDuration_)) return false;
      if (statsModifierGrades_.Count != other.statsModifierGrades_.Count) return false;
      for (int ix = 0; ix < statsModifierGrades_.Count; ix++) { if (!object.Equals(statsModifierGrades_[ix], other.statsModifierGrades_[ix])) return false; }
      if (damageMultiplierGrades_.Count != other.damageMultiplierGrades_.Count) return false;
      for (int ix = 0; ix < damageMultiplierGrades_.Count; ix++) { if (!object.Equals(damageMultiplierGrades_[ix], other.damageMultiplierGrades_[ix])) return false; }
      if (cooldownMultiplierGrades_.Count != other.cooldownMultiplierGrades_.Count) return false;
      for (int ix = 0; ix < cooldownMultiplierGrades_.Count; ix++) { if (!object.Equals(cooldownMultiplierGrades_[ix], other.cooldownMultiplierGrades_[ix])) return false; }
      if (changeHealthMultiplierGrades_.Count != other.changeHealthMultiplierGrades_.Count) return false;
      for (int ix = 0; ix < changeHealthMultiplierGrades_.Count; ix++) { if (!object.Equals(changeHealthMultiplierGrades_[ix], other.changeHealthMultiplierGrades_[ix])) return false; }
      if (huntersMarkGrades_.Count != other.huntersMarkGrades_.Count) return false;
      for (int ix = 0; ix < huntersMarkGrades_.Count; ix++) { if (!object.Equals(huntersMarkGrades_[ix], other.huntersMarkGrades_[ix])) return false; }
      if (targetHealthDependedDamageBonusGrades_.Count != other.targetHealthDependedDamageBonusGrades_.Count) return false;
      for (int ix = 0; ix < targetHealthDependedDamageBonusGrades_.Count; ix++) { if (!object.Equals(targetHealthDependedDamageBonusGrades_[ix], other.targetHealthDependedDamageBonusGrades_[ix])) return false; }
      if (!resetOnTargetChange_.Equals(other.resetOnTargetChange_)) return false;
      return true;
    }

    /// <summary>
    /// Scalars are printed unconditionally, matching WriteTo. The lists go through the collection
    /// overload of PrintField.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("debuff", true, debuff_, writer);
      PrintField("buff_duration", true, buffDuration_, writer);
      PrintField("stats_modifier_grades", statsModifierGrades_, writer);
      PrintField("damage_multiplier_grades", damageMultiplierGrades_, writer);
      PrintField("cooldown_multiplier_grades", cooldownMultiplierGrades_, writer);
      PrintField("change_health_multiplier_grades", changeHealthMultiplierGrades_, writer);
      PrintField("hunters_mark_grades", huntersMarkGrades_, writer);
      PrintField("target_health_depended_damage_bonus_grades", targetHealthDependedDamageBonusGrades_, writer);
      PrintField("reset_on_target_change", true, resetOnTargetChange_, writer);
    }
  }
}

#endregion Designer generated code

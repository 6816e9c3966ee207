/*
 * Holds the values of a buff for one ability entry: a list of StatValueModifier, three optional
 * float multipliers and two optional sub-messages. Unlike BuffAbility, every scalar here tracks
 * presence. Each float has a has-flag that is set when the value is given or read, and each
 * sub-message counts as present when non-null. WriteTo, CalcSerializedSize, Equals and PrintTo all
 * test the same flags, so an absent field is never written, counted, compared or printed. It
 * extends AbilityEntry under field number 103, and the static constructor makes Abilities
 * initialize first.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class BuffAbilityEntry : pb::GeneratedMessageLite<BuffAbilityEntry> {
    private static readonly BuffAbilityEntry defaultInstance = new BuffAbilityEntry();
    public const int ExtFieldNumber = 103;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.AbilityEntry, global::Sh.Settings.BuffAbilityEntry> Ext;
    static BuffAbilityEntry() {
      object.ReferenceEquals(global::Sh.Settings.Abilities.Descriptor, null);
    }

    private sco::ReadOnlyCollection<global::Sh.Settings.StatValueModifier> statsModifiers_;
    private float damageMultiplier_;
    /// <summary>
    /// Each has-flag is the only record of presence. A multiplier of 0 with its flag set is still
    /// written, while a flag left false hides whatever value is stored.
    /// </summary>
    private bool hasDamageMultiplier;
    private float cooldownMultiplier_;
    private bool hasCooldownMultiplier;
    private float changeHealthMultiplier_;
    private bool hasChangeHealthMultiplier;
    private global::Sh.Settings.HuntersMarkDamageModifiers huntersMark_;
    private global::Sh.Settings.TargetHealthDependedDamageBonus targetHealthDependedDamageBonus_;

    private BuffAbilityEntry() {
      statsModifiers_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.StatValueModifier>();
    }

    /// <summary>
    /// A null multiplier leaves its flag false and its value 0. A given one, even 0, sets the flag.
    /// Sub-messages are stored as passed, with null meaning absent. A non-null list is wrapped by
    /// reference in a ReadOnlyCollection.
    /// </summary>
    public BuffAbilityEntry(
        scg::IList<global::Sh.Settings.StatValueModifier> statsModifiers = null,
        float? damageMultiplier = null,
        float? cooldownMultiplier = null,
        float? changeHealthMultiplier = null,
        global::Sh.Settings.HuntersMarkDamageModifiers huntersMark = null,
        global::Sh.Settings.TargetHealthDependedDamageBonus targetHealthDependedDamageBonus = null) {
      this.statsModifiers_ = statsModifiers == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.StatValueModifier>() : new sco::ReadOnlyCollection<global::Sh.Settings.StatValueModifier>(statsModifiers);
      if (damageMultiplier != null) {
        this.damageMultiplier_ = damageMultiplier.Value;
        this.hasDamageMultiplier = true;
      }
      if (cooldownMultiplier != null) {
        this.cooldownMultiplier_ = cooldownMultiplier.Value;
        this.hasCooldownMultiplier = true;
      }
      if (changeHealthMultiplier != null) {
        this.changeHealthMultiplier_ = changeHealthMultiplier.Value;
        this.hasChangeHealthMultiplier = true;
      }
      this.huntersMark_ = huntersMark;
      this.targetHealthDependedDamageBonus_ = targetHealthDependedDamageBonus;
    }

    /// <summary>
    /// Tag 10 is field 1, a length-delimited list entry. Tags 21, 29 and 37 are fields 2 to 4 as
    /// four-byte floats (n &lt;&lt; 3 | 5). Tags 42 and 50 are fields 5 and 6 as single messages.
    /// Each float's flag takes the bool that ReadFloat returns.
    /// </summary>
    public BuffAbilityEntry(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 10: { statsModifiers_ = input.ReadMessageArray<global::Sh.Settings.StatValueModifier>(tag, global::Sh.Settings.StatValueModifier.DefaultInstance, extensionRegistry); break; }
          case 21: { hasDamageMultiplier = input.ReadFloat(out damageMultiplier_); break; }
          case 29: { hasCooldownMultiplier = input.ReadFloat(out cooldownMultiplier_); break; }
          case 37: { hasChangeHealthMultiplier = input.ReadFloat(out changeHealthMultiplier_); break; }
          // A single sub-message is read with its DefaultInstance as prototype and replaces any
          // earlier value in the field.
          case 42: { huntersMark_ = input.ReadMessage(global::Sh.Settings.HuntersMarkDamageModifiers.DefaultInstance, extensionRegistry); break; }
          case 50: { targetHealthDependedDamageBonus_ = input.ReadMessage(global::Sh.Settings.TargetHealthDependedDamageBonus.DefaultInstance, extensionRegistry); break; }
        }
      }
      // Needed because this constructor skips the private one. Without field 1 in the stream, the
      // list would otherwise stay null.
      if (statsModifiers_ == null) {
        statsModifiers_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.StatValueModifier>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new BuffAbilityEntry(input, extensionRegistry);
    }

    public static BuffAbilityEntry DefaultInstance { get { return defaultInstance; } }
    public override BuffAbilityEntry DefaultInstanceForType { get { return DefaultInstance; } }

    public bool StatsModifiersNullOrEmpty { get { return statsModifiers_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.StatValueModifier> StatsModifiersList { get { return statsModifiers_; } }
    public bool HasDamageMultiplier { get { return hasDamageMultiplier; } }
    public float DamageMultiplier { get { return damageMultiplier_; } }
    public bool HasCooldownMultiplier { get { return hasCooldownMultiplier; } }
    public float CooldownMultiplier { get { return cooldownMultiplier_; } }
    public bool HasChangeHealthMultiplier { get { return hasChangeHealthMultiplier; } }
    public float ChangeHealthMultiplier { get { return changeHealthMultiplier_; } }
    public bool HasHuntersMark { get { return huntersMark_ != null; } }
    public global::Sh.Settings.HuntersMarkDamageModifiers HuntersMark { get { return huntersMark_; } }
    public bool HasTargetHealthDependedDamageBonus { get { return targetHealthDependedDamageBonus_ != null; } }
    public global::Sh.Settings.TargetHealthDependedDamageBonus TargetHealthDependedDamageBonus { get { return targetHealthDependedDamageBonus_; } }

    /// <summary>
    /// Only present fields are written. With every multiplier and sub-message absent and the list
    /// empty, nothing is written at all.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (statsModifiers_.Count > 0) { output.WriteMessageArray(1, statsModifiers_); }
      if (hasDamageMultiplier) { output.WriteFloat(2, damageMultiplier_); }
      if (hasCooldownMultiplier) { output.WriteFloat(3, cooldownMultiplier_); }
      if (hasChangeHealthMultiplier) { output.WriteFloat(4, changeHealthMultiplier_); }
      if (huntersMark_ != null) { output.WriteMessage(5, huntersMark_); }
      if (targetHealthDependedDamageBonus_ != null) { output.WriteMessage(6, targetHealthDependedDamageBonus_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// For example, damageMultiplier 1.5 alone gives 1 tag byte + 4 float bytes = 5. Adding a
    /// HuntersMark sub-message adds one tag byte, a length prefix and its size.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      foreach (global::Sh.Settings.StatValueModifier element in statsModifiers_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      if (hasDamageMultiplier) { size += pb::CodedOutputStream.ComputeFloatSize(2, damageMultiplier_); }
      if (hasCooldownMultiplier) { size += pb::CodedOutputStream.ComputeFloatSize(3, cooldownMultiplier_); }
      if (hasChangeHealthMultiplier) { size += pb::CodedOutputStream.ComputeFloatSize(4, changeHealthMultiplier_); }
      if (huntersMark_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(5, huntersMark_); }
      if (targetHealthDependedDamageBonus_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(6, targetHealthDependedDamageBonus_); }
      return size;
    }

    /// <summary>
    /// Every instance hashes to 0, which stays consistent with Equals for any field values.
    /// </summary>
    public override int GetHashCode() { return 0; }

    /// <summary>
    /// The flags must match first, and values are compared only when the flag is set. So two
    /// entries without a damage multiplier are equal whatever value each holds. Sub-messages go
    /// through object.Equals, which treats two nulls as equal and otherwise calls the sub-message's
    /// own Equals.
    /// </summary>
    public override bool Equals(object obj) {
      BuffAbilityEntry other = obj as BuffAbilityEntry;
      if (other == null) return false;
      if (statsModifiers_.Count != other.statsModifiers_.Count) return false;
      for (int ix = 0; ix < statsModifiers_.Count; ix++) { if (!object.Equals(statsModifiers_[ix], other.statsModifiers_[ix])) return false; }
      if (hasDamageMultiplier != other.hasDamageMultiplier || hasDamageMultiplier && !damageMultiplier_.Equals(other.damageMultiplier_)) return false;
      if (hasCooldownMultiplier != other.hasCooldownMultiplier || hasCooldownMultiplier && !cooldownMultiplier_.Equals(other.cooldownMultiplier_)) return false;
      if (hasChangeHealthMultiplier != other.hasChangeHealthMultiplier || hasChangeHealthMultiplier && !changeHealthMultiplier_.Equals(other.changeHealthMultiplier_)) return false;
      if (!object.Equals(huntersMark_, other.huntersMark_)) return false;
      if (!object.Equals(targetHealthDependedDamageBonus_, other.targetHealthDependedDamageBonus_)) return false;
      return true;
    }

    /// <summary>
    /// Each optional field is printed only when its flag is true or its sub-message is non-null.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("stats_modifiers", statsModifiers_, writer);
      PrintField("damage_multiplier", hasDamageMultiplier, damageMultiplier_, writer);
      PrintField("cooldown_multiplier", hasCooldownMultiplier, cooldownMultiplier_, writer);
      PrintField("change_health_multiplier", hasChangeHealthMultiplier, changeHealthMultiplier_, writer);
      PrintField("hunters_mark", huntersMark_ != null, huntersMark_, writer);
      PrintField("target_health_depended_damage_bonus", targetHealthDependedDamageBonus_ != null, targetHealthDependedDamageBonus_, writer);
    }
  }
}

#endregion Designer generated code

/*
 * Holds one ability definition as a protocol buffer message that also carries registered
 * extensions, and exposes it only through getters once built. Values come either from the
 * named-argument constructor or from the stream constructor, which reads tags until the input or
 * an end-group tag ends it. WriteTo, CalcSerializedSize, Equals and PrintTo all walk the same
 * fields in field-number order with the same presence rules. Those rules are that scalars without
 * a flag always count, flagged scalars count only while their has-flag is set, and messages,
 * strings and lists count only when non-null or non-empty.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Ability : pb::ExtendableMessageLite<Ability> {
    /// <summary>
    /// Built by the private constructor, so every scalar is at its default and both lists are
    /// cached empty collections; DefaultInstance and DefaultInstanceForType return this one object.
    /// </summary>
    private static readonly Ability defaultInstance = new Ability();
    static Ability() {
      // The comparison's result is discarded, so its only effect is to touch Abilities.Descriptor,
      // which makes the runtime initialize that type before this one is used.
      object.ReferenceEquals(global::Sh.Settings.Abilities.Descriptor, null);
    }

    private int id_;
    /// <summary>
    /// The initializer runs for the stream constructor too, so EMPTY (0) is what Type returns when
    /// field 2 never arrives, since ReadEnum only overwrites it by ref.
    /// </summary>
    private global::Sh.Settings.Ability.Types.Type type_ = global::Sh.Settings.Ability.Types.Type.EMPTY;
    /// <summary>
    /// Each constructor puts a cached empty collection here when no list is given, because
    /// SubAbilitiesNullOrEmpty, WriteTo, CalcSerializedSize and Equals read Count without a null
    /// check.
    /// </summary>
    private sco::ReadOnlyCollection<int> subAbilities_;
    private float useChance_;
    /// <summary>
    /// Presence for this and the other message fields is the reference itself: null means absent,
    /// with no separate flag.
    /// </summary>
    private global::Sh.Settings.FloatRandom variableUseChance_;
    private float cooldown_;
    /// <summary>
    /// Lets a cooldown of 0 be told apart from no cooldown; every has* field below pairs with the
    /// value field just before it in the same way.
    /// </summary>
    private bool hasCooldown;
    private float duration_;
    /// <summary>
    /// ActivateType returns DEFAULT_ACTIVATE while hasActivateType is false.
    /// </summary>
    private global::Sh.Settings.ActivateType activateType_ = global::Sh.Settings.ActivateType.DEFAULT_ACTIVATE;
    private bool hasActivateType;
    private float area_;
    private bool hasArea;
    /// <summary>
    /// Follows the same empty-collection rule as subAbilities_.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.TargetSettings> targetSettings_;
    private float magicBonusModifier_;
    private bool hasMagicBonusModifier;
    private int uniqueGroupId_;
    private bool hasUniqueGroupId;
    private float distance_;
    private bool hasDistance;
    private bool ignoreMainTarget_;
    private bool hasIgnoreMainTarget;
    private int priority_;
    private float startDelay_;
    private bool hasStartDelay;
    private global::Sh.Settings.FloatRandom startDelayRandom_;
    private float effectDelay_;
    private bool removeFromTargeting_;
    private global::Sh.Settings.ActivateTrigger activateTrigger_;
    private string description_;
    private bool aggregateSubAbilityLocalizations_;
    private string mercIconId_;

    /// <summary>
    /// Only used for defaultInstance; the field initializers leave every other member at its
    /// default.
    /// </summary>
    private Ability() {
      subAbilities_ = pb::ReadOnlyCollectionsCache.Get<int>();
      targetSettings_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TargetSettings>();
    }

    /// <summary>
    /// Each nullable parameter decides presence. Passing cooldown: 0F stores 0 and sets
    /// hasCooldown, while leaving it null keeps both at false and 0. Parameters without a nullable
    /// type have no flag, so their defaults cannot be told apart from explicit zeros.
    /// </summary>
    public Ability(
        int id = 0,
        global::Sh.Settings.Ability.Types.Type type = global::Sh.Settings.Ability.Types.Type.EMPTY,
        scg::IList<int> subAbilities = null,
        float useChance = 0F,
        global::Sh.Settings.FloatRandom variableUseChance = null,
        float? cooldown = null,
        float duration = 0F,
        global::Sh.Settings.ActivateType? activateType = null,
        float? area = null,
        scg::IList<global::Sh.Settings.TargetSettings> targetSettings = null,
        float? magicBonusModifier = null,
        int? uniqueGroupId = null,
        float? distance = null,
        bool? ignoreMainTarget = null,
        int priority = 0,
        float? startDelay = null,
        global::Sh.Settings.FloatRandom startDelayRandom = null,
        float effectDelay = 0F,
        bool removeFromTargeting = false,
        global::Sh.Settings.ActivateTrigger activateTrigger = null,
        string description = null,
        bool aggregateSubAbilityLocalizations = false,
        string mercIconId = null) {
      this.id_ = id;
      this.type_ = type;
      // ReadOnlyCollection wraps the caller's list instead of copying it, so later changes to that
      // list show through this message; null becomes the shared empty collection.
      this.subAbilities_ = subAbilities == null ? pb::ReadOnlyCollectionsCache.Get<int>() : new sco::ReadOnlyCollection<int>(subAbilities);
      this.useChance_ = useChance;
      this.variableUseChance_ = variableUseChance;
      if (cooldown != null) {
        this.cooldown_ = cooldown.Value;
        this.hasCooldown = true;
      }
      this.duration_ = duration;
      if (activateType != null) {
        this.activateType_ = activateType.Value;
        this.hasActivateType = true;
      }
      if (area != null) {
        this.area_ = area.Value;
        this.hasArea = true;
      }
      this.targetSettings_ = targetSettings == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TargetSettings>() : new sco::ReadOnlyCollection<global::Sh.Settings.TargetSettings>(targetSettings);
      if (magicBonusModifier != null) {
        this.magicBonusModifier_ = magicBonusModifier.Value;
        this.hasMagicBonusModifier = true;
      }
      if (uniqueGroupId != null) {
        this.uniqueGroupId_ = uniqueGroupId.Value;
        this.hasUniqueGroupId = true;
      }
      if (distance != null) {
        this.distance_ = distance.Value;
        this.hasDistance = true;
      }
      if (ignoreMainTarget != null) {
        this.ignoreMainTarget_ = ignoreMainTarget.Value;
        this.hasIgnoreMainTarget = true;
      }
      this.priority_ = priority;
      if (startDelay != null) {
        this.startDelay_ = startDelay.Value;
        this.hasStartDelay = true;
      }
      this.startDelayRandom_ = startDelayRandom;
      this.effectDelay_ = effectDelay;
      this.removeFromTargeting_ = removeFromTargeting;
      this.activateTrigger_ = activateTrigger;
      this.description_ = description;
      this.aggregateSubAbilityLocalizations_ = aggregateSubAbilityLocalizations;
      this.mercIconId_ = mercIconId;
    }

    public Ability(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      // ReadTag returns false at the end of the input, which ends the loop; each tag is the field
      // number shifted left by three, plus the wire type.
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
            // Field number 0 is not valid in the wire format, so a zero tag can only come from
            // malformed input.
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag closes a message embedded as a group, so parsing of this message
            // stops here.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            // Any tag without a case, including extension fields, is handed to the base class
            // together with the registry.
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          // Field 1 as a varint: 1 << 3 | 0 = 8.
          case 8: { input.ReadInt32(out id_); break; }
          case 16: { input.ReadEnum(ref type_); break; }
          // Field 3 arrives as 24 (varint, one value per tag) or 26 (length-delimited, packed
          // values); both go to ReadInt32Array, and each occurrence assigns a new collection over
          // the one from any earlier occurrence.
          case 24:
          case 26: { subAbilities_ = input.ReadInt32Array(tag); break; }
          // 37 is field 4 with wire type 5, the 32-bit fixed encoding used for floats.
          case 37: { input.ReadFloat(out useChance_); break; }
          // Nested messages are parsed with their type's default instance as the prototype; the
          // assignment replaces any value read from an earlier occurrence.
          case 42: { variableUseChance_ = input.ReadMessage(global::Sh.Settings.FloatRandom.DefaultInstance, extensionRegistry); break; }
          // Flagged scalars store the read's boolean result as their presence flag, so tag 53
          // (field 6) sets hasCooldown, while unflagged ones such as duration at 61 are read
          // straight into storage.
          case 53: { hasCooldown = input.ReadFloat(out cooldown_); break; }
          case 61: { input.ReadFloat(out duration_); break; }
          case 64: { hasActivateType = input.ReadEnum(ref activateType_); break; }
          case 77: { hasArea = input.ReadFloat(out area_); break; }
          // 82 is field 10, length-delimited, read as a list of TargetSettings messages.
          case 82: { targetSettings_ = input.ReadMessageArray<global::Sh.Settings.TargetSettings>(tag, global::Sh.Settings.TargetSettings.DefaultInstance, extensionRegistry); break; }
          case 93: { hasMagicBonusModifier = input.ReadFloat(out magicBonusModifier_); break; }
          case 96: { hasUniqueGroupId = input.ReadInt32(out uniqueGroupId_); break; }
          case 109: { hasDistance = input.ReadFloat(out distance_); break; }
          case 112: { hasIgnoreMainTarget = input.ReadBool(out ignoreMainTarget_); break; }
          case 120: { input.ReadInt32(out priority_); break; }
          // From field 16 on, the tag value exceeds 127 and takes two bytes: 16 << 3 | 5 = 133.
          case 133: { hasStartDelay = input.ReadFloat(out startDelay_); break; }
          case 138: { startDelayRandom_ = input.ReadMessage(global::Sh.Settings.FloatRandom.DefaultInstance, extensionRegistry); break; }
          case 149: { input.ReadFloat(out effectDelay_); break; }
          case 152: { input.ReadBool(out removeFromTargeting_); break; }
          case 162: { activateTrigger_ = input.ReadMessage(global::Sh.Settings.ActivateTrigger.DefaultInstance, extensionRegistry); break; }
          case 170: { input.ReadString(out description_); break; }
          case 176: { input.ReadBool(out aggregateSubAbilityLocalizations_); break; }
          case 186: { input.ReadString(out mercIconId_); break; }
        }
      }
      // This constructor does not run the private one, so an absent repeated field leaves its list
      // null; the cached empty collection takes its place.
      if (subAbilities_ == null) {
        subAbilities_ = pb::ReadOnlyCollectionsCache.Get<int>();
      }
      if (targetSettings_ == null) {
        targetSettings_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TargetSettings>();
      }
    }

    /// <summary>
    /// Lets an existing instance, usually the default one, act as a factory that builds a new
    /// Ability from the stream.
    /// </summary>
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new Ability(input, extensionRegistry);
    }

    public static Ability DefaultInstance { get { return defaultInstance; } }
    public override Ability DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// DEFAULT_ATTACK and ATTACK both equal 1, so they are the same value: comparisons treat them
      /// alike and converting 1 to text yields one of the two names.
      /// </summary>
      public enum Type {
        EMPTY = 0,
        DEFAULT_ATTACK = 1,
        ATTACK = 1,
        CHANGE_HEALTH = 2,
        BUFF = 3,
        REVIVE = 4,
        DISABLE = 5,
        SUMMON = 6,
        SHIELD = 7,
        TELEPORT = 8,
        CHANGE_ATTACK_TARGET = 9,
        STOP_EFFECTS = 10,
        REFUND_SPELL = 11,
        SILENCE = 12,
        INVERT_UNIT_SIDE = 13,
        SUBABILITY_WAVES = 14,
        FATAL_BONDS = 15,
        REVIVE_BAN = 16,
        SUBABILITY_CUSTOM_APPLY = 17,
        CHAIN_PROJECTILE = 18,
      }

    }
    #endregion

    public int Id { get { return id_; } }
    public global::Sh.Settings.Ability.Types.Type Type { get { return type_; } }
    /// <summary>
    /// True when the list has no elements; it reads Count directly, so it depends on subAbilities_
    /// having been set.
    /// </summary>
    public bool SubAbilitiesNullOrEmpty { get { return subAbilities_.Count == 0; } }
    public sco::ReadOnlyCollection<int> SubAbilitiesList { get { return subAbilities_; } }
    public float UseChance { get { return useChance_; } }
    /// <summary>
    /// For message and string fields the Has* property is a null check rather than a stored flag.
    /// </summary>
    public bool HasVariableUseChance { get { return variableUseChance_ != null; } }
    public global::Sh.Settings.FloatRandom VariableUseChance { get { return variableUseChance_; } }
    public bool HasCooldown { get { return hasCooldown; } }
    /// <summary>
    /// Returns 0 when HasCooldown is false, so callers check the flag first to tell a missing
    /// cooldown from a zero one; the other flagged getters behave the same.
    /// </summary>
    public float Cooldown { get { return cooldown_; } }
    public float Duration { get { return duration_; } }
    public bool HasActivateType { get { return hasActivateType; } }
    public global::Sh.Settings.ActivateType ActivateType { get { return activateType_; } }
    public bool HasArea { get { return hasArea; } }
    public float Area { get { return area_; } }
    public bool TargetSettingsNullOrEmpty { get { return targetSettings_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.TargetSettings> TargetSettingsList { get { return targetSettings_; } }
    public bool HasMagicBonusModifier { get { return hasMagicBonusModifier; } }
    public float MagicBonusModifier { get { return magicBonusModifier_; } }
    public bool HasUniqueGroupId { get { return hasUniqueGroupId; } }
    public int UniqueGroupId { get { return uniqueGroupId_; } }
    public bool HasDistance { get { return hasDistance; } }
    public float Distance { get { return distance_; } }
    public bool HasIgnoreMainTarget { get { return hasIgnoreMainTarget; } }
    public bool IgnoreMainTarget { get { return ignoreMainTarget_; } }
    public int Priority { get { return priority_; } }
    public bool HasStartDelay { get { return hasStartDelay; } }
    public float StartDelay { get { return startDelay_; } }
    public bool HasStartDelayRandom { get { return startDelayRandom_ != null; } }
    public global::Sh.Settings.FloatRandom StartDelayRandom { get { return startDelayRandom_; } }
    public float EffectDelay { get { return effectDelay_; } }
    public bool RemoveFromTargeting { get { return removeFromTargeting_; } }
    public bool HasActivateTrigger { get { return activateTrigger_ != null; } }
    public global::Sh.Settings.ActivateTrigger ActivateTrigger { get { return activateTrigger_; } }
    public bool HasDescription { get { return description_ != null; } }
    public string Description { get { return description_; } }
    public bool AggregateSubAbilityLocalizations { get { return aggregateSubAbilityLocalizations_; } }
    public bool HasMercIconId { get { return mercIconId_ != null; } }
    public string MercIconId { get { return mercIconId_; } }

    /// <summary>
    /// Writes the fields in ascending field number, then extensions. Fields without a presence test
    /// go out even at their default, so an Ability with id 0 still writes field 1. Each condition
    /// and field number here has to match CalcSerializedSize, or the computed size disagrees with
    /// the bytes written.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      pb::ExtendableMessageLite<Ability>.ExtensionWriter extensionWriter = CreateExtensionWriter(this);
      output.WriteInt32(1, id_);
      output.WriteEnum(2, (int) type_, type_);
      if (subAbilities_.Count > 0) { output.WriteInt32Array(3, subAbilities_); }
      output.WriteFloat(4, useChance_);
      if (variableUseChance_ != null) { output.WriteMessage(5, variableUseChance_); }
      if (hasCooldown) { output.WriteFloat(6, cooldown_); }
      output.WriteFloat(7, duration_);
      if (hasActivateType) { output.WriteEnum(8, (int) activateType_, activateType_); }
      if (hasArea) { output.WriteFloat(9, area_); }
      if (targetSettings_.Count > 0) { output.WriteMessageArray(10, targetSettings_); }
      if (hasMagicBonusModifier) { output.WriteFloat(11, magicBonusModifier_); }
      if (hasUniqueGroupId) { output.WriteInt32(12, uniqueGroupId_); }
      if (hasDistance) { output.WriteFloat(13, distance_); }
      if (hasIgnoreMainTarget) { output.WriteBool(14, ignoreMainTarget_); }
      output.WriteInt32(15, priority_);
      if (hasStartDelay) { output.WriteFloat(16, startDelay_); }
      if (startDelayRandom_ != null) { output.WriteMessage(17, startDelayRandom_); }
      output.WriteFloat(18, effectDelay_);
      output.WriteBool(19, removeFromTargeting_);
      if (activateTrigger_ != null) { output.WriteMessage(20, activateTrigger_); }
      if (description_ != null) { output.WriteString(21, description_); }
      output.WriteBool(22, aggregateSubAbilityLocalizations_);
      if (mercIconId_ != null) { output.WriteString(23, mercIconId_); }
      // 536870912 is 2^29, one past the largest legal field number, so every extension is written
      // after the regular fields.
      extensionWriter.WriteUntil(536870912, output);
    }

    /// <summary>
    /// Recomputed on every read; nothing is cached, and each read walks every field and list
    /// element.
    /// </summary>
    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Sums the encoded length of each field with the same presence tests as WriteTo, then adds the
    /// size the base class reports for extensions.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
      size += pb::CodedOutputStream.ComputeEnumSize(2, (int) type_);
      // Counts every element with its own field-3 tag, so three ids add three tag-plus-value
      // sizes.
      foreach (int element in subAbilities_) { size += pb::CodedOutputStream.ComputeInt32Size(3, element); }
      size += pb::CodedOutputStream.ComputeFloatSize(4, useChance_);
      if (variableUseChance_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(5, variableUseChance_); }
      if (hasCooldown) { size += pb::CodedOutputStream.ComputeFloatSize(6, cooldown_); }
      size += pb::CodedOutputStream.ComputeFloatSize(7, duration_);
      if (hasActivateType) { size += pb::CodedOutputStream.ComputeEnumSize(8, (int) activateType_); }
      if (hasArea) { size += pb::CodedOutputStream.ComputeFloatSize(9, area_); }
      foreach (global::Sh.Settings.TargetSettings element in targetSettings_) { size += pb::CodedOutputStream.ComputeMessageSize(10, element); }
      if (hasMagicBonusModifier) { size += pb::CodedOutputStream.ComputeFloatSize(11, magicBonusModifier_); }
      if (hasUniqueGroupId) { size += pb::CodedOutputStream.ComputeInt32Size(12, uniqueGroupId_); }
      if (hasDistance) { size += pb::CodedOutputStream.ComputeFloatSize(13, distance_); }
      if (hasIgnoreMainTarget) { size += pb::CodedOutputStream.ComputeBoolSize(14, ignoreMainTarget_); }
      size += pb::CodedOutputStream.ComputeInt32Size(15, priority_);
      if (hasStartDelay) { size += pb::CodedOutputStream.ComputeFloatSize(16, startDelay_); }
      if (startDelayRandom_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(17, startDelayRandom_); }
      size += pb::CodedOutputStream.ComputeFloatSize(18, effectDelay_);
      size += pb::CodedOutputStream.ComputeBoolSize(19, removeFromTargeting_);
      if (activateTrigger_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(20, activateTrigger_); }
      if (description_ != null) { size += pb::CodedOutputStream.ComputeStringSize(21, description_); }
      size += pb::CodedOutputStream.ComputeBoolSize(22, aggregateSubAbilityLocalizations_);
      if (mercIconId_ != null) { size += pb::CodedOutputStream.ComputeStringSize(23, mercIconId_); }
      size += ExtensionsSerializedSize;
      return size;
    }

    /// <summary>
    /// All instances share hash code 0, so instances that are equal always hash alike.
    /// </summary>
    public override int GetHashCode() { return 0; }

    /// <summary>
    /// Compares field by field in WriteTo order and returns false at the first difference. A
    /// flagged field differs when only one side has its flag, so a cooldown of 0 with HasCooldown
    /// set is unequal to an Ability without one; values are compared only when both flags are set.
    /// float.Equals treats two NaN values as equal, and lists compare element by element in order.
    /// </summary>
    public override bool Equals(object obj) {
      Ability other = obj as Ability;
      if (other == null) return false;
      if (!id_.Equals(other.id_)) return false;
      if (!type_.Equals(other.type_)) return false;
      if (subAbilities_.Count != other.subAbilities_.Count) return false;
      for (int ix = 0; ix < subAbilities_.Count; ix++) { if (!object.Equals(subAbilities_[ix], other.subAbilities_[ix])) return false; }
      if (!useChance_.Equals(other.useChance_)) return false;
      // object.Equals handles null on either side, so two absent messages count as equal.
      if (!object.Equals(variableUseChance_, other.variableUseChance_)) return false;
      if (hasCooldown != other.hasCooldown || hasCooldown && !cooldown_.Equals(other.cooldown_)) return false;
      if (!duration_.Equals(other.duration_)) return false;
      if (hasActivateType != other.hasActivateType || hasActivateType && !activateType_.Equals(other.activateType_)) return false;
      if (hasArea != other.hasArea || hasArea && !area_.Equals(other.area_)) return false;
      if (targetSettings_.Count != other.targetSettings_.Count) return false;
      for (int ix = 0; ix < targetSettings_.Count; ix++) { if (!object.Equals(targetSettings_[ix], other.targetSettings_[ix])) return false; }
      if (hasMagicBonusModifier != other.hasMagicBonusModifier || hasMagicBonusModifier && !magicBonusModifier_.Equals(other.magicBonusModifier_)) return false;
      if (hasUniqueGroupId != other.hasUniqueGroupId || hasUniqueGroupId && !uniqueGroupId_.Equals(other.uniqueGroupId_)) return false;
      if (hasDistance != other.hasDistance || hasDistance && !distance_.Equals(other.distance_)) return false;
      if (hasIgnoreMainTarget != other.hasIgnoreMainTarget || hasIgnoreMainTarget && !ignoreMainTarget_.Equals(other.ignoreMainTarget_)) return false;
      if (!priority_.Equals(other.priority_)) return false;
      if (hasStartDelay != other.hasStartDelay || hasStartDelay && !startDelay_.Equals(other.startDelay_)) return false;
      if (!object.Equals(startDelayRandom_, other.startDelayRandom_)) return false;
      if (!effectDelay_.Equals(other.effectDelay_)) return false;
      if (!removeFromTargeting_.Equals(other.removeFromTargeting_)) return false;
      if (!object.Equals(activateTrigger_, other.activateTrigger_)) return false;
      if (!object.Equals(description_, other.description_)) return false;
      if (!aggregateSubAbilityLocalizations_.Equals(other.aggregateSubAbilityLocalizations_)) return false;
      if (!object.Equals(mercIconId_, other.mercIconId_)) return false;
      // After every field matches, the final answer comes from the base class comparison.
      return base.Equals(other);
    }

    /// <summary>
    /// Prints each field under its wire name with the same presence conditions as WriteTo; the list
    /// fields go through the overload without a presence argument, then the base class prints its
    /// part.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
      PrintField("type", true, type_, writer);
      PrintField("sub_abilities", subAbilities_, writer);
      PrintField("use_chance", true, useChance_, writer);
      PrintField("variable_use_chance", variableUseChance_ != null, variableUseChance_, writer);
      PrintField("cooldown", hasCooldown, cooldown_, writer);
      PrintField("duration", true, duration_, writer);
      PrintField("activate_type", hasActivateType, activateType_, writer);
      PrintField("area", hasArea, area_, writer);
      PrintField("target_settings", targetSettings_, writer);
      PrintField("magic_bonus_modifier", hasMagicBonusModifier, magicBonusModifier_, writer);
      PrintField("unique_group_id", hasUniqueGroupId, uniqueGroupId_, writer);
      PrintField("distance", hasDistance, distance_, writer);
      PrintField("ignore_main_target", hasIgnoreMainTarget, ignoreMainTarget_, writer);
      PrintField("priority", true, priority_, writer);
      PrintField("start_delay", hasStartDelay, startDelay_, writer);
      PrintField("start_delay_random", startDelayRandom_ != null, startDelayRandom_, writer);
      PrintField("effect_delay", true, effectDelay_, writer);
      PrintField("remove_from_targeting", true, removeFromTargeting_, writer);
      PrintField("activate_trigger", activateTrigger_ != null, activateTrigger_, writer);
      PrintField("description", description_ != null, description_, writer);
      PrintField("aggregate_sub_ability_localizations", true, aggregateSubAbilityLocalizations_, writer);
      PrintField("merc_icon_id", mercIconId_ != null, mercIconId_, writer);
      base.PrintTo(writer);
    }
  }
}

#endregion Designer generated code

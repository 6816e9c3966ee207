/*
 * Defines an immutable trigger description and converts it to and from the protocol-buffer wire
 * format: an activation type, a list of ability ids, five optional settings, and a unit count with
 * its comparison type. Each optional field pairs a value with a has-flag. The public constructor
 * sets a flag only when its nullable argument is given, and the stream constructor sets it from
 * the reader's return value. WriteTo, CalcSerializedSize, Equals and PrintTo all consult the same
 * flags, so an unset field is skipped everywhere, while the remaining scalars are always written.
 * The static constructor touches the Abilities descriptor so that class is initialized first.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ActivateTrigger : pb::GeneratedMessageLite<ActivateTrigger> {
    private static readonly ActivateTrigger defaultInstance = new ActivateTrigger();
    static ActivateTrigger() {
      object.ReferenceEquals(global::Sh.Settings.Abilities.Descriptor, null);
    }

    /// <summary>
    /// The field initializers give the default instance its enum defaults, since the private
    /// constructor sets only the id list.
    /// </summary>
    private global::Sh.Settings.ActivateType activateType_ = global::Sh.Settings.ActivateType.DEFAULT_ACTIVATE;
    private sco::ReadOnlyCollection<int> abilityIds_;
    /// <summary>
    /// Meaningful only while hasType is true; self_, player_, team_ and minDependedValue_ pair with
    /// their flags in the same way.
    /// </summary>
    private global::Sh.Settings.Ability.Types.Type type_ = global::Sh.Settings.Ability.Types.Type.EMPTY;
    private bool hasType;
    private bool self_;
    private bool hasSelf;
    private bool player_;
    private bool hasPlayer;
    private global::Sh.Settings.TargetTypeTeam team_ = global::Sh.Settings.TargetTypeTeam.NO_TEAM;
    private bool hasTeam;
    private int minDependedValue_;
    private bool hasMinDependedValue;
    private int unitCount_;
    private global::Sh.Settings.CompareType unitCountComparer_ = global::Sh.Settings.CompareType.EQUAL;

    private ActivateTrigger() {
      abilityIds_ = pb::ReadOnlyCollectionsCache.Get<int>();
    }

    /// <summary>
    /// Optional settings are nullable so that leaving one out differs from passing its default
    /// value: self: false writes field 4, while omitting self writes nothing.
    /// </summary>
    public ActivateTrigger(
        global::Sh.Settings.ActivateType activateType = global::Sh.Settings.ActivateType.DEFAULT_ACTIVATE,
        scg::IList<int> abilityIds = null,
        global::Sh.Settings.Ability.Types.Type? type = null,
        bool? self = null,
        bool? player = null,
        global::Sh.Settings.TargetTypeTeam? team = null,
        int? minDependedValue = null,
        int unitCount = 0,
        global::Sh.Settings.CompareType unitCountComparer = global::Sh.Settings.CompareType.EQUAL) {
      this.activateType_ = activateType;
      // The caller's list is wrapped, not copied, so later changes to it show through.
      this.abilityIds_ = abilityIds == null ? pb::ReadOnlyCollectionsCache.Get<int>() : new sco::ReadOnlyCollection<int>(abilityIds);
      if (type != null) {
        this.type_ = type.Value;
        this.hasType = true;
      }
      if (self != null) {
        this.self_ = self.Value;
        this.hasSelf = true;
      }
      if (player != null) {
        this.player_ = player.Value;
        this.hasPlayer = true;
      }
      if (team != null) {
        this.team_ = team.Value;
        this.hasTeam = true;
      }
      if (minDependedValue != null) {
        this.minDependedValue_ = minDependedValue.Value;
        this.hasMinDependedValue = true;
      }
      this.unitCount_ = unitCount;
      this.unitCountComparer_ = unitCountComparer;
    }

    public ActivateTrigger(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Field 1 is read without a has-flag because WriteTo writes it every time.
          case 8: { input.ReadEnum(ref activateType_); break; }
          // Both wire forms of field 2 are accepted: 16 = (2 << 3) | 0 for one varint per tag, and
          // 18 = (2 << 3) | 2 for a length-delimited run; either way the returned array replaces
          // abilityIds_.
          case 16:
          case 18: { abilityIds_ = input.ReadInt32Array(tag); break; }
          // The has-flag takes the bool the reader returns rather than being set to true outright.
          case 24: { hasType = input.ReadEnum(ref type_); break; }
          case 32: { hasSelf = input.ReadBool(out self_); break; }
          case 40: { hasPlayer = input.ReadBool(out player_); break; }
          case 48: { hasTeam = input.ReadEnum(ref team_); break; }
          case 56: { hasMinDependedValue = input.ReadInt32(out minDependedValue_); break; }
          case 64: { input.ReadInt32(out unitCount_); break; }
          case 72: { input.ReadEnum(ref unitCountComparer_); break; }
        }
      }
      // Reached when ReadTag reports no more input; substitutes the cached collection if field 2
      // never arrived.
      if (abilityIds_ == null) {
        abilityIds_ = pb::ReadOnlyCollectionsCache.Get<int>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ActivateTrigger(input, extensionRegistry);
    }

    public static ActivateTrigger DefaultInstance { get { return defaultInstance; } }
    public override ActivateTrigger DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.Settings.ActivateType ActivateType { get { return activateType_; } }
    public bool AbilityIdsNullOrEmpty { get { return abilityIds_.Count == 0; } }
    public sco::ReadOnlyCollection<int> AbilityIdsList { get { return abilityIds_; } }
    public bool HasType { get { return hasType; } }
    public global::Sh.Settings.Ability.Types.Type Type { get { return type_; } }
    public bool HasSelf { get { return hasSelf; } }
    public bool Self { get { return self_; } }
    public bool HasPlayer { get { return hasPlayer; } }
    public bool Player { get { return player_; } }
    public bool HasTeam { get { return hasTeam; } }
    public global::Sh.Settings.TargetTypeTeam Team { get { return team_; } }
    public bool HasMinDependedValue { get { return hasMinDependedValue; } }
    public int MinDependedValue { get { return minDependedValue_; } }
    public int UnitCount { get { return unitCount_; } }
    public global::Sh.Settings.CompareType UnitCountComparer { get { return unitCountComparer_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Written every time, like fields 8 and 9, even when it holds its default.
      output.WriteEnum(1, (int) activateType_, activateType_);
      if (abilityIds_.Count > 0) { output.WriteInt32Array(2, abilityIds_); }
      if (hasType) { output.WriteEnum(3, (int) type_, type_); }
      if (hasSelf) { output.WriteBool(4, self_); }
      if (hasPlayer) { output.WriteBool(5, player_); }
      if (hasTeam) { output.WriteEnum(6, (int) team_, team_); }
      if (hasMinDependedValue) { output.WriteInt32(7, minDependedValue_); }
      output.WriteInt32(8, unitCount_);
      output.WriteEnum(9, (int) unitCountComparer_, unitCountComparer_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeEnumSize(1, (int) activateType_);
      // Counts a tag plus a varint for every id, e.g. ids {3, 300} add 2 + 3 = 5 bytes.
      foreach (int element in abilityIds_) { size += pb::CodedOutputStream.ComputeInt32Size(2, element); }
      if (hasType) { size += pb::CodedOutputStream.ComputeEnumSize(3, (int) type_); }
      if (hasSelf) { size += pb::CodedOutputStream.ComputeBoolSize(4, self_); }
      if (hasPlayer) { size += pb::CodedOutputStream.ComputeBoolSize(5, player_); }
      if (hasTeam) { size += pb::CodedOutputStream.ComputeEnumSize(6, (int) team_); }
      if (hasMinDependedValue) { size += pb::CodedOutputStream.ComputeInt32Size(7, minDependedValue_); }
      size += pb::CodedOutputStream.ComputeInt32Size(8, unitCount_);
      size += pb::CodedOutputStream.ComputeEnumSize(9, (int) unitCountComparer_);
      return size;
    }

    /// <summary>
    /// Returns a constant for every instance, which stays consistent with Equals.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ActivateTrigger other = obj as ActivateTrigger;
      if (other == null) return false;
      if (!activateType_.Equals(other.activateType_)) return false;
      if (abilityIds_.Count != other.abilityIds_.Count) return false;
      // Ids are compared in order, so {1, 2} and {2, 1} differ.
      for (int ix = 0; ix < abilityIds_.Count; ix++) { if (!object.Equals(abilityIds_[ix], other.abilityIds_[ix])) return false; }
      // Presence must match, and values are compared only when both sides have the field, so two
      // triggers without a type are equal whatever type_ holds.
      if (hasType != other.hasType || hasType && !type_.Equals(other.type_)) return false;
      if (hasSelf != other.hasSelf || hasSelf && !self_.Equals(other.self_)) return false;
      if (hasPlayer != other.hasPlayer || hasPlayer && !player_.Equals(other.player_)) return false;
      if (hasTeam != other.hasTeam || hasTeam && !team_.Equals(other.team_)) return false;
      if (hasMinDependedValue != other.hasMinDependedValue || hasMinDependedValue && !minDependedValue_.Equals(other.minDependedValue_)) return false;
      if (!unitCount_.Equals(other.unitCount_)) return false;
      if (!unitCountComparer_.Equals(other.unitCountComparer_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("activate_type", true, activateType_, writer);
      PrintField("ability_ids", abilityIds_, writer);
      // The flag tells PrintField whether to show the field; the always-written scalars pass true.
      PrintField("type", hasType, type_, writer);
      PrintField("self", hasSelf, self_, writer);
      PrintField("player", hasPlayer, player_, writer);
      PrintField("team", hasTeam, team_, writer);
      PrintField("min_depended_value", hasMinDependedValue, minDependedValue_, writer);
      PrintField("unit_count", true, unitCount_, writer);
      PrintField("unit_count_comparer", true, unitCountComparer_, writer);
    }
  }
}

#endregion Designer generated code

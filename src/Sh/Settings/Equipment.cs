/*
 * Describes one equipment item as an immutable protocol buffer message under field numbers 1 to 8.
 * It holds an id, a type from the nested EquipmentType enum, a tier tag, a rarity, a list of
 * restrictions, two optional ints and an optional EquipmentParameters message. Presence works
 * three ways: the view id and gemstone slot generation rule id carry separate has flags, the
 * string and message count as present when non-null, and id, type and rarity have no presence and
 * are always written. The stream constructor, WriteTo, CalcSerializedSize, Equals and PrintTo all
 * apply that same per-field rule, so a change to one field must be made in all five.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Equipment : pb::GeneratedMessageLite<Equipment> {
    /// <summary>
    /// Comes from the private constructor: empty restrictions, null tier tag and parameters, and
    /// both optional ints unset.
    /// </summary>
    private static readonly Equipment defaultInstance = new Equipment();
    static Equipment() {
      // Reading Item.Descriptor only makes that class initialize before this one; the result is
      // discarded.
      object.ReferenceEquals(global::Sh.Settings.Item.Descriptor, null);
    }

    private int id_;
    /// <summary>
    /// Field initializers run for every constructor, including the stream one, so input without
    /// field 2 or 4 reads as UNKNOWN_EQUIPMENT and COMMON.
    /// </summary>
    private global::Sh.Settings.Equipment.Types.EquipmentType type_ = global::Sh.Settings.Equipment.Types.EquipmentType.UNKNOWN_EQUIPMENT;
    private string tierTag_;
    private global::Sh.Settings.Rarity rarity_ = global::Sh.Settings.Rarity.COMMON;
    private sco::ReadOnlyCollection<global::Sh.Settings.Restriction> restrictions_;
    private int viewId_;
    private bool hasViewId;
    /// <summary>
    /// Paired with a has flag like viewId_: the flag, not the value, says whether field 7 was set,
    /// so a set 0 differs from an absent value.
    /// </summary>
    private int gemstoneSlotGenerationRuleId_;
    private bool hasGemstoneSlotGenerationRuleId;
    private global::Sh.Settings.EquipmentParameters parameters_;

    private Equipment() {
      restrictions_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Restriction>();
    }

    public Equipment(
        int id = 0,
        global::Sh.Settings.Equipment.Types.EquipmentType type = global::Sh.Settings.Equipment.Types.EquipmentType.UNKNOWN_EQUIPMENT,
        string tierTag = null,
        global::Sh.Settings.Rarity rarity = global::Sh.Settings.Rarity.COMMON,
        scg::IList<global::Sh.Settings.Restriction> restrictions = null,
        int? viewId = null,
        int? gemstoneSlotGenerationRuleId = null,
        global::Sh.Settings.EquipmentParameters parameters = null) {
      this.id_ = id;
      this.type_ = type;
      this.tierTag_ = tierTag;
      this.rarity_ = rarity;
      // A null list becomes the shared empty collection. A supplied list is wrapped without
      // copying.
      this.restrictions_ = restrictions == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Restriction>() : new sco::ReadOnlyCollection<global::Sh.Settings.Restriction>(restrictions);
      // Only a non-null argument sets the flag; passing 0 explicitly still marks the field
      // present.
      if (viewId != null) {
        this.viewId_ = viewId.Value;
        this.hasViewId = true;
      }
      if (gemstoneSlotGenerationRuleId != null) {
        this.gemstoneSlotGenerationRuleId_ = gemstoneSlotGenerationRuleId.Value;
        this.hasGemstoneSlotGenerationRuleId = true;
      }
      // Null here leaves HasParameters false, and field 8 is then left out of the output.
      this.parameters_ = parameters;
    }

    public Equipment(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Each case label is a wire tag (field number << 3 | wire type). For example, 8 is field
          // 1 as a varint, 26 is field 3 length-delimited and 66 is field 8 as an embedded
          // message.
          case 8: { input.ReadInt32(out id_); break; }
          case 16: { input.ReadEnum(ref type_); break; }
          case 26: { input.ReadString(out tierTag_); break; }
          case 32: { input.ReadEnum(ref rarity_); break; }
          case 42: { restrictions_ = input.ReadMessageArray<global::Sh.Settings.Restriction>(tag, global::Sh.Settings.Restriction.DefaultInstance, extensionRegistry); break; }
          // ReadInt32 returns a bool, and that bool is stored as the presence flag for field 6.
          // Field 7 at tag 56 is handled the same way.
          case 48: { hasViewId = input.ReadInt32(out viewId_); break; }
          case 56: { hasGemstoneSlotGenerationRuleId = input.ReadInt32(out gemstoneSlotGenerationRuleId_); break; }
          case 66: { parameters_ = input.ReadMessage(global::Sh.Settings.EquipmentParameters.DefaultInstance, extensionRegistry); break; }
        }
      }
      // The private constructor does not run here, so restrictions_ starts null. A missing list is
      // filled with the shared empty collection so that Count-based members work.
      if (restrictions_ == null) {
        restrictions_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Restriction>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new Equipment(input, extensionRegistry);
    }

    public static Equipment DefaultInstance { get { return defaultInstance; } }
    public override Equipment DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      public enum EquipmentType {
        UNKNOWN_EQUIPMENT = 0,
        WEAPON_EQUIPMENT = 1,
        ARMOR_EQUIPMENT = 2,
        SUPPLY_EQUIPMENT_1 = 3,
        SUPPLY_EQUIPMENT_2 = 4,
        SUPPLY_EQUIPMENT_3 = 5,
      }

    }
    #endregion

    public int Id { get { return id_; } }
    public global::Sh.Settings.Equipment.Types.EquipmentType Type { get { return type_; } }
    public string TierTag { get { return tierTag_; } }
    public global::Sh.Settings.Rarity Rarity { get { return rarity_; } }
    /// <summary>
    /// Tests only Count, relying on a constructor having set the field to a collection.
    /// </summary>
    public bool RestrictionsNullOrEmpty { get { return restrictions_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.Restriction> RestrictionsList { get { return restrictions_; } }
    public bool HasViewId { get { return hasViewId; } }
    public int ViewId { get { return viewId_; } }
    public bool HasGemstoneSlotGenerationRuleId { get { return hasGemstoneSlotGenerationRuleId; } }
    public int GemstoneSlotGenerationRuleId { get { return gemstoneSlotGenerationRuleId_; } }
    public bool HasParameters { get { return parameters_ != null; } }
    public global::Sh.Settings.EquipmentParameters Parameters { get { return parameters_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fields go out in ascending field number. Id and type are written even at 0, each then
      // costing 2 bytes (one tag byte and one value byte).
      output.WriteInt32(1, id_);
      output.WriteEnum(2, (int) type_, type_);
      if (tierTag_ != null) { output.WriteString(3, tierTag_); }
      output.WriteEnum(4, (int) rarity_, rarity_);
      if (restrictions_.Count > 0) { output.WriteMessageArray(5, restrictions_); }
      if (hasViewId) { output.WriteInt32(6, viewId_); }
      if (hasGemstoneSlotGenerationRuleId) { output.WriteInt32(7, gemstoneSlotGenerationRuleId_); }
      if (parameters_ != null) { output.WriteMessage(8, parameters_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Must mirror WriteTo field for field. A negative id is encoded as a ten-byte varint, so its
      // entry costs 11 bytes, while an id of 300 costs 3.
      size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
      size += pb::CodedOutputStream.ComputeEnumSize(2, (int) type_);
      if (tierTag_ != null) { size += pb::CodedOutputStream.ComputeStringSize(3, tierTag_); }
      size += pb::CodedOutputStream.ComputeEnumSize(4, (int) rarity_);
      // Each restriction is sized with its own tag and length prefix, matching one tagged entry
      // per element in the output.
      foreach (global::Sh.Settings.Restriction element in restrictions_) { size += pb::CodedOutputStream.ComputeMessageSize(5, element); }
      if (hasViewId) { size += pb::CodedOutputStream.ComputeInt32Size(6, viewId_); }
      if (hasGemstoneSlotGenerationRuleId) { size += pb::CodedOutputStream.ComputeInt32Size(7, gemstoneSlotGenerationRuleId_); }
      if (parameters_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(8, parameters_); }
      return size;
    }

    /// <summary>
    /// The constant keeps equal messages on equal hashes, as Equals requires.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      Equipment other = obj as Equipment;
      if (other == null) return false;
      if (!id_.Equals(other.id_)) return false;
      if (!type_.Equals(other.type_)) return false;
      if (!object.Equals(tierTag_, other.tierTag_)) return false;
      if (!rarity_.Equals(other.rarity_)) return false;
      // Restrictions must match in count and then in order, so the same items in a different order
      // compare unequal.
      if (restrictions_.Count != other.restrictions_.Count) return false;
      for (int ix = 0; ix < restrictions_.Count; ix++) { if (!object.Equals(restrictions_[ix], other.restrictions_[ix])) return false; }
      // The flags must match first; values are compared only when both sides have the field set.
      if (hasViewId != other.hasViewId || hasViewId && !viewId_.Equals(other.viewId_)) return false;
      if (hasGemstoneSlotGenerationRuleId != other.hasGemstoneSlotGenerationRuleId || hasGemstoneSlotGenerationRuleId && !gemstoneSlotGenerationRuleId_.Equals(other.gemstoneSlotGenerationRuleId_)) return false;
      // object.Equals is true when both are null, so two messages without parameters match on this
      // field.
      if (!object.Equals(parameters_, other.parameters_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
      PrintField("type", true, type_, writer);
      // The bool argument is the presence test, so optional fields print only when set, while id,
      // type and rarity always print.
      PrintField("tier_tag", tierTag_ != null, tierTag_, writer);
      PrintField("rarity", true, rarity_, writer);
      PrintField("restrictions", restrictions_, writer);
      PrintField("view_id", hasViewId, viewId_, writer);
      PrintField("gemstone_slot_generation_rule_id", hasGemstoneSlotGenerationRuleId, gemstoneSlotGenerationRuleId_, writer);
      PrintField("parameters", parameters_ != null, parameters_, writer);
    }
  }
}

#endregion Designer generated code

/*
 * Records one concrete equipment entry as an immutable protocol buffer message under field numbers
 * 1 to 9. It holds equipment and tier ids, lists of restrictions and parameter entries, two lists
 * of GemstoneSlot, a list of ints for rune results, and optional view and rune ids. The nested
 * GemstoneSlot message wraps one optional GemstoneEntry and is the element type of both gemstone
 * lists. Every list starts as a shared empty collection and is only ever replaced as a whole,
 * never changed in place. The stream constructor, WriteTo, CalcSerializedSize, Equals and PrintTo
 * share one per-field presence rule, so any field change has to be made in each of them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class EquipmentEntry : pb::GeneratedMessageLite<EquipmentEntry> {
    /// <summary>
    /// Its collections come from the private constructor, so DefaultInstance has empty lists, zero
    /// ids and no view or rune id.
    /// </summary>
    private static readonly EquipmentEntry defaultInstance = new EquipmentEntry();

    private int equipmentId_;
    private int tierId_;
    private sco::ReadOnlyCollection<global::Sh.Settings.Restriction> restrictions_;
    private sco::ReadOnlyCollection<global::Sh.Settings.ParameterEntry> parameters_;
    private int viewId_;
    /// <summary>
    /// Presence flag for viewId_. hasRuneId plays the same role for runeId_, so a set value of 0
    /// can be told apart from an absent one.
    /// </summary>
    private bool hasViewId;
    /// <summary>
    /// gemstones_ (field 6) and gemstoneSlots_ (field 8) share an element type but are separate
    /// fields, and they are read, written and compared independently.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.EquipmentEntry.Types.GemstoneSlot> gemstones_;
    private int runeId_;
    private bool hasRuneId;
    private sco::ReadOnlyCollection<global::Sh.Settings.EquipmentEntry.Types.GemstoneSlot> gemstoneSlots_;
    /// <summary>
    /// Plain ints with no presence of their own: an empty collection is how the absence of results
    /// shows.
    /// </summary>
    private sco::ReadOnlyCollection<int> applyRuneResults_;

    /// <summary>
    /// Setting every list to the shared empty collection means the NullOrEmpty and List properties
    /// can read Count directly.
    /// </summary>
    private EquipmentEntry() {
      restrictions_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Restriction>();
      parameters_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ParameterEntry>();
      gemstones_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.EquipmentEntry.Types.GemstoneSlot>();
      gemstoneSlots_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.EquipmentEntry.Types.GemstoneSlot>();
      applyRuneResults_ = pb::ReadOnlyCollectionsCache.Get<int>();
    }

    public EquipmentEntry(
        int equipmentId = 0,
        int tierId = 0,
        scg::IList<global::Sh.Settings.Restriction> restrictions = null,
        scg::IList<global::Sh.Settings.ParameterEntry> parameters = null,
        int? viewId = null,
        scg::IList<global::Sh.Settings.EquipmentEntry.Types.GemstoneSlot> gemstones = null,
        int? runeId = null,
        scg::IList<global::Sh.Settings.EquipmentEntry.Types.GemstoneSlot> gemstoneSlots = null,
        scg::IList<int> applyRuneResults = null) {
      this.equipmentId_ = equipmentId;
      this.tierId_ = tierId;
      // Null arguments become shared empty collections. Supplied lists are wrapped, not copied, so
      // later changes to the caller's list show through this message.
      this.restrictions_ = restrictions == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Restriction>() : new sco::ReadOnlyCollection<global::Sh.Settings.Restriction>(restrictions);
      this.parameters_ = parameters == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ParameterEntry>() : new sco::ReadOnlyCollection<global::Sh.Settings.ParameterEntry>(parameters);
      // A nullable int becomes a value plus a flag: null leaves the field absent, and any value,
      // including 0, marks it present.
      if (viewId != null) {
        this.viewId_ = viewId.Value;
        this.hasViewId = true;
      }
      this.gemstones_ = gemstones == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.EquipmentEntry.Types.GemstoneSlot>() : new sco::ReadOnlyCollection<global::Sh.Settings.EquipmentEntry.Types.GemstoneSlot>(gemstones);
      if (runeId != null) {
        this.runeId_ = runeId.Value;
        this.hasRuneId = true;
      }
      this.gemstoneSlots_ = gemstoneSlots == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.EquipmentEntry.Types.GemstoneSlot>() : new sco::ReadOnlyCollection<global::Sh.Settings.EquipmentEntry.Types.GemstoneSlot>(gemstoneSlots);
      this.applyRuneResults_ = applyRuneResults == null ? pb::ReadOnlyCollectionsCache.Get<int>() : new sco::ReadOnlyCollection<int>(applyRuneResults);
    }

    public EquipmentEntry(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // 8 and 16 are fields 1 and 2 as varints. 26, 34, 50 and 66 are fields 3, 4, 6 and 8
          // with wire type 2, one tagged entry per list element.
          case 8: { input.ReadInt32(out equipmentId_); break; }
          case 16: { input.ReadInt32(out tierId_); break; }
          case 26: { restrictions_ = input.ReadMessageArray<global::Sh.Settings.Restriction>(tag, global::Sh.Settings.Restriction.DefaultInstance, extensionRegistry); break; }
          case 34: { parameters_ = input.ReadMessageArray<global::Sh.Settings.ParameterEntry>(tag, global::Sh.Settings.ParameterEntry.DefaultInstance, extensionRegistry); break; }
          // ReadInt32 returns a bool, which becomes the presence flag for field 5. Field 7 at tag
          // 56 is handled the same way.
          case 40: { hasViewId = input.ReadInt32(out viewId_); break; }
          case 50: { gemstones_ = input.ReadMessageArray<global::Sh.Settings.EquipmentEntry.Types.GemstoneSlot>(tag, global::Sh.Settings.EquipmentEntry.Types.GemstoneSlot.DefaultInstance, extensionRegistry); break; }
          case 56: { hasRuneId = input.ReadInt32(out runeId_); break; }
          case 66: { gemstoneSlots_ = input.ReadMessageArray<global::Sh.Settings.EquipmentEntry.Types.GemstoneSlot>(tag, global::Sh.Settings.EquipmentEntry.Types.GemstoneSlot.DefaultInstance, extensionRegistry); break; }
          // Field 9 can arrive unpacked, one varint per tag 72 (9 << 3 | 0), or packed as a single
          // length-delimited block at tag 74 (9 << 3 | 2). Both forms go through ReadInt32Array.
          case 72:
          case 74: { applyRuneResults_ = input.ReadInt32Array(tag); break; }
        }
      }
      // This constructor never runs the private one, so no list starts non-null. Each list whose
      // tag never appeared is filled with the shared empty collection here.
      if (restrictions_ == null) {
        restrictions_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Restriction>();
      }
      if (parameters_ == null) {
        parameters_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ParameterEntry>();
      }
      if (gemstones_ == null) {
        gemstones_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.EquipmentEntry.Types.GemstoneSlot>();
      }
      if (gemstoneSlots_ == null) {
        gemstoneSlots_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.EquipmentEntry.Types.GemstoneSlot>();
      }
      if (applyRuneResults_ == null) {
        applyRuneResults_ = pb::ReadOnlyCollectionsCache.Get<int>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new EquipmentEntry(input, extensionRegistry);
    }

    public static EquipmentEntry DefaultInstance { get { return defaultInstance; } }
    public override EquipmentEntry DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class GemstoneSlot : pb::GeneratedMessageLite<GemstoneSlot> {
        private static readonly GemstoneSlot defaultInstance = new GemstoneSlot();

        private global::Sh.Settings.GemstoneEntry gemstone_;

        private GemstoneSlot() {
        }

        public GemstoneSlot(
            global::Sh.Settings.GemstoneEntry gemstone = null) {
          this.gemstone_ = gemstone;
        }

        public GemstoneSlot(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              // Tag 10 is field 1, length-delimited. The embedded GemstoneEntry is parsed with its
              // DefaultInstance as prototype and the same extension registry.
              case 10: { gemstone_ = input.ReadMessage(global::Sh.Settings.GemstoneEntry.DefaultInstance, extensionRegistry); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new GemstoneSlot(input, extensionRegistry);
        }

        public static GemstoneSlot DefaultInstance { get { return defaultInstance; } }
        public override GemstoneSlot DefaultInstanceForType { get { return DefaultInstance; } }

        public global::Sh.Settings.GemstoneEntry Gemstone { get { return gemstone_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          // A null gemstone writes nothing, so an empty slot serializes to zero bytes and reads
          // back with Gemstone null.
          if (gemstone_ != null) { output.WriteMessage(1, gemstone_); }
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          if (gemstone_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, gemstone_); }
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          GemstoneSlot other = obj as GemstoneSlot;
          if (other == null) return false;
          // Two empty slots compare equal because object.Equals(null, null) is true.
          if (!object.Equals(gemstone_, other.gemstone_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          // The non-null test is the presence flag, so an empty slot prints no gemstone line.
          PrintField("gemstone", gemstone_ != null, gemstone_, writer);
        }
      }

    }
    #endregion

    public int EquipmentId { get { return equipmentId_; } }
    public int TierId { get { return tierId_; } }
    /// <summary>
    /// Each NullOrEmpty property reads Count directly and relies on a constructor having set the
    /// list to a collection.
    /// </summary>
    public bool RestrictionsNullOrEmpty { get { return restrictions_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.Restriction> RestrictionsList { get { return restrictions_; } }
    public bool ParametersNullOrEmpty { get { return parameters_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.ParameterEntry> ParametersList { get { return parameters_; } }
    public bool HasViewId { get { return hasViewId; } }
    public int ViewId { get { return viewId_; } }
    public bool GemstonesNullOrEmpty { get { return gemstones_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.EquipmentEntry.Types.GemstoneSlot> GemstonesList { get { return gemstones_; } }
    public bool HasRuneId { get { return hasRuneId; } }
    public int RuneId { get { return runeId_; } }
    public bool GemstoneSlotsNullOrEmpty { get { return gemstoneSlots_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.EquipmentEntry.Types.GemstoneSlot> GemstoneSlotsList { get { return gemstoneSlots_; } }
    public bool ApplyRuneResultsNullOrEmpty { get { return applyRuneResults_.Count == 0; } }
    public sco::ReadOnlyCollection<int> ApplyRuneResultsList { get { return applyRuneResults_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Ids 1 and 2 are written even at 0. Lists are written only when non-empty, and optional
      // ints only when their flag is set.
      output.WriteInt32(1, equipmentId_);
      output.WriteInt32(2, tierId_);
      if (restrictions_.Count > 0) { output.WriteMessageArray(3, restrictions_); }
      if (parameters_.Count > 0) { output.WriteMessageArray(4, parameters_); }
      if (hasViewId) { output.WriteInt32(5, viewId_); }
      if (gemstones_.Count > 0) { output.WriteMessageArray(6, gemstones_); }
      if (hasRuneId) { output.WriteInt32(7, runeId_); }
      if (gemstoneSlots_.Count > 0) { output.WriteMessageArray(8, gemstoneSlots_); }
      // CalcSerializedSize counts one tagged entry per int for this field, so it and this call
      // must stay in step.
      if (applyRuneResults_.Count > 0) { output.WriteInt32Array(9, applyRuneResults_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Recomputed on every read of SerializedSize; nothing is cached, so each call walks all five
    /// lists again.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, equipmentId_);
      size += pb::CodedOutputStream.ComputeInt32Size(2, tierId_);
      foreach (global::Sh.Settings.Restriction element in restrictions_) { size += pb::CodedOutputStream.ComputeMessageSize(3, element); }
      foreach (global::Sh.Settings.ParameterEntry element in parameters_) { size += pb::CodedOutputStream.ComputeMessageSize(4, element); }
      if (hasViewId) { size += pb::CodedOutputStream.ComputeInt32Size(5, viewId_); }
      foreach (global::Sh.Settings.EquipmentEntry.Types.GemstoneSlot element in gemstones_) { size += pb::CodedOutputStream.ComputeMessageSize(6, element); }
      if (hasRuneId) { size += pb::CodedOutputStream.ComputeInt32Size(7, runeId_); }
      foreach (global::Sh.Settings.EquipmentEntry.Types.GemstoneSlot element in gemstoneSlots_) { size += pb::CodedOutputStream.ComputeMessageSize(8, element); }
      // Example: results {5, 300} add 2 + 3 = 5 bytes, one tag byte each plus one and two varint
      // bytes.
      foreach (int element in applyRuneResults_) { size += pb::CodedOutputStream.ComputeInt32Size(9, element); }
      return size;
    }

    /// <summary>
    /// Returning the same constant for all instances stays consistent with the field-by-field
    /// Equals below.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      EquipmentEntry other = obj as EquipmentEntry;
      if (other == null) return false;
      if (!equipmentId_.Equals(other.equipmentId_)) return false;
      if (!tierId_.Equals(other.tierId_)) return false;
      // Each list must match in length and then element by element in order, so the same items in
      // another order compare unequal.
      if (restrictions_.Count != other.restrictions_.Count) return false;
      for (int ix = 0; ix < restrictions_.Count; ix++) { if (!object.Equals(restrictions_[ix], other.restrictions_[ix])) return false; }
      if (parameters_.Count != other.parameters_.Count) return false;
      for (int ix = 0; ix < parameters_.Count; ix++) { if (!object.Equals(parameters_[ix], other.parameters_[ix])) return false; }
      // The presence flags must agree, and the values are compared only when both are set; the
      // rune id check below follows the same rule.
      if (hasViewId != other.hasViewId || hasViewId && !viewId_.Equals(other.viewId_)) return false;
      if (gemstones_.Count != other.gemstones_.Count) return false;
      for (int ix = 0; ix < gemstones_.Count; ix++) { if (!object.Equals(gemstones_[ix], other.gemstones_[ix])) return false; }
      if (hasRuneId != other.hasRuneId || hasRuneId && !runeId_.Equals(other.runeId_)) return false;
      if (gemstoneSlots_.Count != other.gemstoneSlots_.Count) return false;
      // gemstoneSlots_ is compared separately from gemstones_, so moving a slot from one list to
      // the other changes equality.
      for (int ix = 0; ix < gemstoneSlots_.Count; ix++) { if (!object.Equals(gemstoneSlots_[ix], other.gemstoneSlots_[ix])) return false; }
      if (applyRuneResults_.Count != other.applyRuneResults_.Count) return false;
      // object.Equals boxes both ints and compares them by value.
      for (int ix = 0; ix < applyRuneResults_.Count; ix++) { if (!object.Equals(applyRuneResults_[ix], other.applyRuneResults_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("equipment_id", true, equipmentId_, writer);
      PrintField("tier_id", true, tierId_, writer);
      PrintField("restrictions", restrictions_, writer);
      PrintField("parameters", parameters_, writer);
      PrintField("view_id", hasViewId, viewId_, writer);
      // The repeated-field overload takes no presence flag; an empty list is what marks the field
      // as unset.
      PrintField("gemstones", gemstones_, writer);
      PrintField("rune_id", hasRuneId, runeId_, writer);
      PrintField("gemstone_slots", gemstoneSlots_, writer);
      PrintField("apply_rune_results", applyRuneResults_, writer);
    }
  }
}

#endregion Designer generated code

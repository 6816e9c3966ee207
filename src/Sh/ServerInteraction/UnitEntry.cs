/*
 * Describes a unit with six fields. Fields 1 to 3 are repeated message lists (stats, base
 * equipments and slots). Fields 4 and 5, grown_up_time and id, are optional int32 values with
 * explicit presence flags. Field 6 is an optional name string whose presence is simply its being
 * non-null. Both the public constructor and the stream constructor fall back to
 * ReadOnlyCollectionsCache.Get for lists not given or not read, and set a flag only when a value
 * is supplied or parsed. WriteTo, CalcSerializedSize, Equals and PrintTo skip absent fields using
 * the same tests. Nested Types holds Slot, used for field 3, plus PregnancyState and FatherInfo,
 * which UnitEntry's own fields do not hold.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class UnitEntry : pb::GeneratedMessageLite<UnitEntry> {
    private static readonly UnitEntry defaultInstance = new UnitEntry();

    /// <summary>
    /// Repeated field 1. The constructors fill it from ReadOnlyCollectionsCache.Get when absent, so
    /// Count is read elsewhere without checks.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.UnitStatValue> stats_;
    private sco::ReadOnlyCollection<global::Sh.Settings.EquipmentEntry> baseEquipments_;
    /// <summary>
    /// Repeated field 3, holding the nested Slot messages.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.ServerInteraction.UnitEntry.Types.Slot> slots_;
    private int grownUpTime_;
    /// <summary>
    /// Set only when a grown-up time was supplied or parsed, so an explicit 0 differs from an
    /// absent value.
    /// </summary>
    private bool hasGrownUpTime;
    private int id_;
    private bool hasId;
    /// <summary>
    /// Field 6. Null means absent, which HasName reports instead of a separate flag.
    /// </summary>
    private string name_;

    /// <summary>
    /// The default instance gets non-null lists too, so it can be serialized or compared like any
    /// other instance.
    /// </summary>
    private UnitEntry() {
      stats_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.UnitStatValue>();
      baseEquipments_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.EquipmentEntry>();
      slots_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.UnitEntry.Types.Slot>();
    }

    public UnitEntry(
        scg::IList<global::Sh.Settings.UnitStatValue> stats = null,
        scg::IList<global::Sh.Settings.EquipmentEntry> baseEquipments = null,
        scg::IList<global::Sh.ServerInteraction.UnitEntry.Types.Slot> slots = null,
        int? grownUpTime = null,
        int? id = null,
        string name = null) {
      // Each non-null list is wrapped by ReadOnlyCollection rather than copied, so later changes
      // to a caller's list show through.
      this.stats_ = stats == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.UnitStatValue>() : new sco::ReadOnlyCollection<global::Sh.Settings.UnitStatValue>(stats);
      this.baseEquipments_ = baseEquipments == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.EquipmentEntry>() : new sco::ReadOnlyCollection<global::Sh.Settings.EquipmentEntry>(baseEquipments);
      this.slots_ = slots == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.UnitEntry.Types.Slot>() : new sco::ReadOnlyCollection<global::Sh.ServerInteraction.UnitEntry.Types.Slot>(slots);
      // Nullable ints carry presence: null leaves the value at 0 and the flag false, so WriteTo
      // skips that field.
      if (grownUpTime != null) {
        this.grownUpTime_ = grownUpTime.Value;
        this.hasGrownUpTime = true;
      }
      if (id != null) {
        this.id_ = id.Value;
        this.hasId = true;
      }
      this.name_ = name;
    }

    /// <summary>
    /// Reads tags until the stream ends. Tag 0 throws, an end-group tag returns early, and unknown
    /// tags go to ParseUnknownField.
    /// </summary>
    public UnitEntry(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tags 10, 18 and 26 are fields 1, 2 and 3 as length-delimited entries; each
          // ReadMessageArray result is assigned to its list.
          case 10: { stats_ = input.ReadMessageArray<global::Sh.Settings.UnitStatValue>(tag, global::Sh.Settings.UnitStatValue.DefaultInstance, extensionRegistry); break; }
          case 18: { baseEquipments_ = input.ReadMessageArray<global::Sh.Settings.EquipmentEntry>(tag, global::Sh.Settings.EquipmentEntry.DefaultInstance, extensionRegistry); break; }
          case 26: { slots_ = input.ReadMessageArray<global::Sh.ServerInteraction.UnitEntry.Types.Slot>(tag, global::Sh.ServerInteraction.UnitEntry.Types.Slot.DefaultInstance, extensionRegistry); break; }
          // Tags 32 and 40 are fields 4 and 5 as varints; ReadInt32's return value sets the
          // matching presence flag.
          case 32: { hasGrownUpTime = input.ReadInt32(out grownUpTime_); break; }
          case 40: { hasId = input.ReadInt32(out id_); break; }
          // Tag 50 is field 6 as a length-delimited string. No flag is needed because a name that
          // was read is non-null.
          case 50: { input.ReadString(out name_); break; }
        }
      }
      // These lists start null in this constructor, so any list missing from the stream gets the
      // ReadOnlyCollectionsCache.Get fallback.
      if (stats_ == null) {
        stats_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.UnitStatValue>();
      }
      if (baseEquipments_ == null) {
        baseEquipments_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.EquipmentEntry>();
      }
      if (slots_ == null) {
        slots_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.UnitEntry.Types.Slot>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new UnitEntry(input, extensionRegistry);
    }

    public static UnitEntry DefaultInstance { get { return defaultInstance; } }
    public override UnitEntry DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class Slot : pb::GeneratedMessageLite<Slot> {
        private static readonly Slot defaultInstance = new Slot();

        private global::Sh.Settings.EquipmentEntry equipment_;

        private Slot() {
        }

        public Slot(
            global::Sh.Settings.EquipmentEntry equipment = null) {
          this.equipment_ = equipment;
        }

        /// <summary>
        /// Same tag loop as the outer message: tag 0 throws, an end-group tag returns, and other
        /// unknown tags go to ParseUnknownField.
        /// </summary>
        public Slot(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              // Tag 10 is field 1, length-delimited, parsed against
              // EquipmentEntry.DefaultInstance.
              case 10: { equipment_ = input.ReadMessage(global::Sh.Settings.EquipmentEntry.DefaultInstance, extensionRegistry); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new Slot(input, extensionRegistry);
        }

        public static Slot DefaultInstance { get { return defaultInstance; } }
        public override Slot DefaultInstanceForType { get { return DefaultInstance; } }

        public global::Sh.Settings.EquipmentEntry Equipment { get { return equipment_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          if (equipment_ != null) { output.WriteMessage(1, equipment_); }
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          // Null equipment adds nothing, so an empty slot still costs its parent 2 bytes in field
          // 3: the tag and a zero length.
          if (equipment_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, equipment_); }
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          Slot other = obj as Slot;
          if (other == null) return false;
          if (!object.Equals(equipment_, other.equipment_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("equipment", equipment_ != null, equipment_, writer);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class PregnancyState : pb::GeneratedMessageLite<PregnancyState> {
        private static readonly PregnancyState defaultInstance = new PregnancyState();

        /// <summary>
        /// Starts at MALE, the value both constructors fall back on and the one the parser keeps
        /// when field 1 is absent.
        /// </summary>
        private global::Sh.Settings.Sex sex_ = global::Sh.Settings.Sex.MALE;
        private string name_;
        private global::Sh.ServerInteraction.UnitEntry.Types.FatherInfo fatherInfo_;

        private PregnancyState() {
        }

        public PregnancyState(
            global::Sh.Settings.Sex sex = global::Sh.Settings.Sex.MALE,
            string name = null,
            global::Sh.ServerInteraction.UnitEntry.Types.FatherInfo fatherInfo = null) {
          this.sex_ = sex;
          this.name_ = name;
          this.fatherInfo_ = fatherInfo;
        }

        public PregnancyState(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              // Tags 8, 18 and 26 are fields 1, 2 and 3; ReadEnum takes sex_ by ref and writes
              // into it.
              case 8: { input.ReadEnum(ref sex_); break; }
              case 18: { input.ReadString(out name_); break; }
              case 26: { fatherInfo_ = input.ReadMessage(global::Sh.ServerInteraction.UnitEntry.Types.FatherInfo.DefaultInstance, extensionRegistry); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new PregnancyState(input, extensionRegistry);
        }

        public static PregnancyState DefaultInstance { get { return defaultInstance; } }
        public override PregnancyState DefaultInstanceForType { get { return DefaultInstance; } }

        public global::Sh.Settings.Sex Sex { get { return sex_; } }
        public string Name { get { return name_; } }
        public global::Sh.ServerInteraction.UnitEntry.Types.FatherInfo FatherInfo { get { return fatherInfo_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          // The enum is written as its int value even when it is MALE; name and father are skipped
          // when null.
          output.WriteEnum(1, (int) sex_, sex_);
          if (name_ != null) { output.WriteString(2, name_); }
          if (fatherInfo_ != null) { output.WriteMessage(3, fatherInfo_); }
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          // Example: an enum whose int value is below 128, the name "Ann" and no father give 2 + 5
          // = 7 bytes. That is tag and varint for the enum, then tag, length and three bytes for
          // the name.
          size += pb::CodedOutputStream.ComputeEnumSize(1, (int) sex_);
          if (name_ != null) { size += pb::CodedOutputStream.ComputeStringSize(2, name_); }
          if (fatherInfo_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(3, fatherInfo_); }
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          PregnancyState other = obj as PregnancyState;
          if (other == null) return false;
          if (!sex_.Equals(other.sex_)) return false;
          if (!object.Equals(name_, other.name_)) return false;
          if (!object.Equals(fatherInfo_, other.fatherInfo_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("sex", true, sex_, writer);
          PrintField("name", name_ != null, name_, writer);
          PrintField("father_info", fatherInfo_ != null, fatherInfo_, writer);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class FatherInfo : pb::GeneratedMessageLite<FatherInfo> {
        private static readonly FatherInfo defaultInstance = new FatherInfo();

        private int id_;
        private string name_;
        private sco::ReadOnlyCollection<int> baseEquipmentIds_;

        private FatherInfo() {
          baseEquipmentIds_ = pb::ReadOnlyCollectionsCache.Get<int>();
        }

        public FatherInfo(
            int id = 0,
            string name = null,
            scg::IList<int> baseEquipmentIds = null) {
          this.id_ = id;
          this.name_ = name;
          // A null list becomes the ReadOnlyCollectionsCache.Get fallback, so
          // BaseEquipmentIdsNullOrEmpty can read Count.
          this.baseEquipmentIds_ = baseEquipmentIds == null ? pb::ReadOnlyCollectionsCache.Get<int>() : new sco::ReadOnlyCollection<int>(baseEquipmentIds);
        }

        public FatherInfo(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              case 8: { input.ReadInt32(out id_); break; }
              case 18: { input.ReadString(out name_); break; }
              // Tag 24 is field 3 as a single varint, and tag 26 is field 3 as a length-delimited
              // run. Both go to ReadInt32Array, which receives the tag that was read.
              case 24:
              case 26: { baseEquipmentIds_ = input.ReadInt32Array(tag); break; }
            }
          }
          if (baseEquipmentIds_ == null) {
            baseEquipmentIds_ = pb::ReadOnlyCollectionsCache.Get<int>();
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new FatherInfo(input, extensionRegistry);
        }

        public static FatherInfo DefaultInstance { get { return defaultInstance; } }
        public override FatherInfo DefaultInstanceForType { get { return DefaultInstance; } }

        public int Id { get { return id_; } }
        public string Name { get { return name_; } }
        public bool BaseEquipmentIdsNullOrEmpty { get { return baseEquipmentIds_.Count == 0; } }
        public sco::ReadOnlyCollection<int> BaseEquipmentIdsList { get { return baseEquipmentIds_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          output.WriteInt32(1, id_);
          if (name_ != null) { output.WriteString(2, name_); }
          // Skipped for an empty list. CalcSerializedSize counts a tag byte for each element, so
          // ids 5 and 300 give 2 + 3 = 5 bytes.
          if (baseEquipmentIds_.Count > 0) { output.WriteInt32Array(3, baseEquipmentIds_); }
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
          if (name_ != null) { size += pb::CodedOutputStream.ComputeStringSize(2, name_); }
          foreach (int element in baseEquipmentIds_) { size += pb::CodedOutputStream.ComputeInt32Size(3, element); }
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          FatherInfo other = obj as FatherInfo;
          if (other == null) return false;
          if (!id_.Equals(other.id_)) return false;
          if (!object.Equals(name_, other.name_)) return false;
          if (baseEquipmentIds_.Count != other.baseEquipmentIds_.Count) return false;
          // Ids are compared in order, so the same ids in a different order are unequal.
          for (int ix = 0; ix < baseEquipmentIds_.Count; ix++) { if (!object.Equals(baseEquipmentIds_[ix], other.baseEquipmentIds_[ix])) return false; }
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("id", true, id_, writer);
          PrintField("name", name_ != null, name_, writer);
          PrintField("base_equipment_ids", baseEquipmentIds_, writer);
        }
      }

    }
    #endregion

    /// <summary>
    /// These read Count directly and depend on the lists being non-null.
    /// </summary>
    public bool StatsNullOrEmpty { get { return stats_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.UnitStatValue> StatsList { get { return stats_; } }
    public bool BaseEquipmentsNullOrEmpty { get { return baseEquipments_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.EquipmentEntry> BaseEquipmentsList { get { return baseEquipments_; } }
    public bool SlotsNullOrEmpty { get { return slots_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.ServerInteraction.UnitEntry.Types.Slot> SlotsList { get { return slots_; } }
    public bool HasGrownUpTime { get { return hasGrownUpTime; } }
    public int GrownUpTime { get { return grownUpTime_; } }
    public bool HasId { get { return hasId; } }
    public int Id { get { return id_; } }
    /// <summary>
    /// Presence of the name is its being non-null, so any non-null string counts as present.
    /// </summary>
    public bool HasName { get { return name_ != null; } }
    public string Name { get { return name_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fields go out in number order 1 to 6. Each is skipped by the same test CalcSerializedSize
      // uses, so the two methods must change together.
      if (stats_.Count > 0) { output.WriteMessageArray(1, stats_); }
      if (baseEquipments_.Count > 0) { output.WriteMessageArray(2, baseEquipments_); }
      if (slots_.Count > 0) { output.WriteMessageArray(3, slots_); }
      if (hasGrownUpTime) { output.WriteInt32(4, grownUpTime_); }
      if (hasId) { output.WriteInt32(5, id_); }
      if (name_ != null) { output.WriteString(6, name_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Example: two stats with 3-byte bodies, no equipment or slots, id 12 and name "Rex" give 2
      // × (1 + 1 + 3) + 2 + 5 = 17 bytes.
      foreach (global::Sh.Settings.UnitStatValue element in stats_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      foreach (global::Sh.Settings.EquipmentEntry element in baseEquipments_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
      foreach (global::Sh.ServerInteraction.UnitEntry.Types.Slot element in slots_) { size += pb::CodedOutputStream.ComputeMessageSize(3, element); }
      if (hasGrownUpTime) { size += pb::CodedOutputStream.ComputeInt32Size(4, grownUpTime_); }
      if (hasId) { size += pb::CodedOutputStream.ComputeInt32Size(5, id_); }
      if (name_ != null) { size += pb::CodedOutputStream.ComputeStringSize(6, name_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      UnitEntry other = obj as UnitEntry;
      if (other == null) return false;
      if (stats_.Count != other.stats_.Count) return false;
      for (int ix = 0; ix < stats_.Count; ix++) { if (!object.Equals(stats_[ix], other.stats_[ix])) return false; }
      if (baseEquipments_.Count != other.baseEquipments_.Count) return false;
      for (int ix = 0; ix < baseEquipments_.Count; ix++) { if (!object.Equals(baseEquipments_[ix], other.baseEquipments_[ix])) return false; }
      if (slots_.Count != other.slots_.Count) return false;
      for (int ix = 0; ix < slots_.Count; ix++) { if (!object.Equals(slots_[ix], other.slots_[ix])) return false; }
      // Presence must match before values are compared, so an unset id and an id set to 0 are
      // unequal.
      if (hasGrownUpTime != other.hasGrownUpTime || hasGrownUpTime && !grownUpTime_.Equals(other.grownUpTime_)) return false;
      if (hasId != other.hasId || hasId && !id_.Equals(other.id_)) return false;
      // object.Equals treats two null names as equal, and a null name and any string as unequal.
      if (!object.Equals(name_, other.name_)) return false;
      return true;
    }

    /// <summary>
    /// Lists print through the list overload. Scalars print only when present, judged by the same
    /// tests WriteTo uses.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("stats", stats_, writer);
      PrintField("base_equipments", baseEquipments_, writer);
      PrintField("slots", slots_, writer);
      PrintField("grown_up_time", hasGrownUpTime, grownUpTime_, writer);
      PrintField("id", hasId, id_, writer);
      PrintField("name", name_ != null, name_, writer);
    }
  }
}

#endregion Designer generated code

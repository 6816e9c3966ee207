/*
 * Defines the wire model for one combatant in a battle: an id, a side, an optional unit entry, a
 * wave number and a list of abilities, plus nested ability, drop-settings and enum types. Each
 * message is built either from named constructor arguments or by parsing a coded input stream tag
 * by tag. It is written back with WriteTo, and CalcSerializedSize mirrors WriteTo field for field.
 * There are no setters, so a message does not change once built, and lists are exposed only as
 * read-only collections. An absent abilities list falls back to a shared empty collection, while
 * the optional ints in ObjectAbility carry separate presence flags.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class BattleObject : pb::GeneratedMessageLite<BattleObject> {
    /// <summary>
    /// Shared instance built through the private constructor, with every scalar at its default, no
    /// unit and an empty abilities list; DefaultInstance and DefaultInstanceForType both return it.
    /// </summary>
    private static readonly BattleObject defaultInstance = new BattleObject();

    private int id_;
    /// <summary>
    /// This field initializer runs for every constructor, so a parsed message that lacks field 2
    /// keeps UNKNOWN_SIDE (0).
    /// </summary>
    private global::Sh.ServerInteraction.BattleObject.Types.Side side_ = global::Sh.ServerInteraction.BattleObject.Types.Side.UNKNOWN_SIDE;
    private global::Sh.ServerInteraction.UnitEntry unit_;
    private int waveNum_;
    /// <summary>
    /// Assigned by each constructor from one of three sources: the parsed list, the caller's list
    /// wrapped read-only, or the shared empty collection from ReadOnlyCollectionsCache.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.ServerInteraction.BattleObject.Types.ObjectAbility> abilities_;

    private BattleObject() {
      abilities_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.BattleObject.Types.ObjectAbility>();
    }

    public BattleObject(
        int id = 0,
        global::Sh.ServerInteraction.BattleObject.Types.Side side = global::Sh.ServerInteraction.BattleObject.Types.Side.UNKNOWN_SIDE,
        global::Sh.ServerInteraction.UnitEntry unit = null,
        int waveNum = 0,
        scg::IList<global::Sh.ServerInteraction.BattleObject.Types.ObjectAbility> abilities = null) {
      this.id_ = id;
      this.side_ = side;
      this.unit_ = unit;
      this.waveNum_ = waveNum;
      // A null argument maps to the shared empty collection. Otherwise ReadOnlyCollection wraps
      // the caller's list without copying it, so later changes to that list show through
      // AbilitiesList.
      this.abilities_ = abilities == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.BattleObject.Types.ObjectAbility>() : new sco::ReadOnlyCollection<global::Sh.ServerInteraction.BattleObject.Types.ObjectAbility>(abilities);
    }

    /// <summary>
    /// Reads tags until the stream reports none left. Each tag packs the field number and wire type
    /// as (field &lt;&lt; 3) | type, so 8 is field 1 varint, 16 is field 2 varint, 26 is field 3
    /// length-delimited, 32 is field 4 varint and 42 is field 5 length-delimited.
    /// </summary>
    public BattleObject(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
            // Tag 0 cannot be a valid field key, so the input is rejected with an exception.
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag ends this message's fields, so parsing returns at once.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            // Any other tag goes to ParseUnknownField instead of being read here, because the
            // switch matches exact tag values. This includes a known field number arriving with an
            // unexpected wire type.
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          case 8: { input.ReadInt32(out id_); break; }
          case 16: { input.ReadEnum(ref side_); break; }
          // UnitEntry's default instance serves as the prototype for the embedded message. If
          // field 3 appears again, the later value replaces the earlier one.
          case 26: { unit_ = input.ReadMessage(global::Sh.ServerInteraction.UnitEntry.DefaultInstance, extensionRegistry); break; }
          case 32: { input.ReadInt32(out waveNum_); break; }
          // The result is assigned to abilities_ rather than appended to it.
          case 42: { abilities_ = input.ReadMessageArray<global::Sh.ServerInteraction.BattleObject.Types.ObjectAbility>(tag, global::Sh.ServerInteraction.BattleObject.Types.ObjectAbility.DefaultInstance, extensionRegistry); break; }
        }
      }
      // abilities_ is still null here if tag 42 never appeared, because this constructor has no
      // initializer for it; the shared empty collection is put in its place so Count and foreach
      // work.
      if (abilities_ == null) {
        abilities_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.BattleObject.Types.ObjectAbility>();
      }
    }

    /// <summary>
    /// Builds a new BattleObject by running the stream constructor; none of the receiving
    /// instance's fields are read.
    /// </summary>
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new BattleObject(input, extensionRegistry);
    }

    public static BattleObject DefaultInstance { get { return defaultInstance; } }
    public override BattleObject DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      public enum Side {
        UNKNOWN_SIDE = 0,
        ATTACKER = 1,
        DEFENDER = 2,
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class ObjectAbility : pb::GeneratedMessageLite<ObjectAbility> {
        private static readonly ObjectAbility defaultInstance = new ObjectAbility();

        private int id_;
        private int parentAbilityId_;
        private bool hasParentAbilityId;
        private global::Sh.Settings.AbilityEntry ability_;
        /// <summary>
        /// AbilitySourceType has no member with value 0, so this initializer sets UNIT_ABILITY (1)
        /// as the value for new instances and for parsed messages without field 4.
        /// </summary>
        private global::Sh.ServerInteraction.BattleObject.Types.AbilitySourceType sourceType_ = global::Sh.ServerInteraction.BattleObject.Types.AbilitySourceType.UNIT_ABILITY;
        private int useLimit_;
        private bool hasUseLimit;

        private ObjectAbility() {
        }

        /// <summary>
        /// The nullable arguments decide presence. Passing useLimit: 0 sets hasUseLimit and later
        /// writes field 5 with value 0, while leaving it null writes nothing.
        /// </summary>
        public ObjectAbility(
            int id = 0,
            int? parentAbilityId = null,
            global::Sh.Settings.AbilityEntry ability = null,
            global::Sh.ServerInteraction.BattleObject.Types.AbilitySourceType sourceType = global::Sh.ServerInteraction.BattleObject.Types.AbilitySourceType.UNIT_ABILITY,
            int? useLimit = null) {
          this.id_ = id;
          if (parentAbilityId != null) {
            this.parentAbilityId_ = parentAbilityId.Value;
            this.hasParentAbilityId = true;
          }
          this.ability_ = ability;
          this.sourceType_ = sourceType;
          if (useLimit != null) {
            this.useLimit_ = useLimit.Value;
            this.hasUseLimit = true;
          }
        }

        /// <summary>
        /// Same loop as the outer message, using this type's own tags; 40 is field 5 as a varint (5
        /// &lt;&lt; 3 | 0).
        /// </summary>
        public ObjectAbility(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              // The presence flag takes ReadInt32's return value, so it is set only when a value
              // was actually read.
              case 16: { hasParentAbilityId = input.ReadInt32(out parentAbilityId_); break; }
              case 26: { ability_ = input.ReadMessage(global::Sh.Settings.AbilityEntry.DefaultInstance, extensionRegistry); break; }
              case 32: { input.ReadEnum(ref sourceType_); break; }
              case 40: { hasUseLimit = input.ReadInt32(out useLimit_); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new ObjectAbility(input, extensionRegistry);
        }

        public static ObjectAbility DefaultInstance { get { return defaultInstance; } }
        public override ObjectAbility DefaultInstanceForType { get { return DefaultInstance; } }

        public int Id { get { return id_; } }
        public bool HasParentAbilityId { get { return hasParentAbilityId; } }
        public int ParentAbilityId { get { return parentAbilityId_; } }
        public global::Sh.Settings.AbilityEntry Ability { get { return ability_; } }
        public global::Sh.ServerInteraction.BattleObject.Types.AbilitySourceType SourceType { get { return sourceType_; } }
        public bool HasUseLimit { get { return hasUseLimit; } }
        public int UseLimit { get { return useLimit_; } }

        /// <summary>
        /// Fields 1 and 4 are always written, even at their defaults. Fields 2 and 5 are written
        /// only when their presence flag is set, and field 3 only when it is non-null.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          output.WriteInt32(1, id_);
          if (hasParentAbilityId) { output.WriteInt32(2, parentAbilityId_); }
          if (ability_ != null) { output.WriteMessage(3, ability_); }
          output.WriteEnum(4, (int) sourceType_, sourceType_);
          if (hasUseLimit) { output.WriteInt32(5, useLimit_); }
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        /// <summary>
        /// Recomputed on every read of SerializedSize. It must add the same fields under the same
        /// conditions as WriteTo, because protobuf takes an embedded message's length prefix from
        /// this value.
        /// </summary>
        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
          if (hasParentAbilityId) { size += pb::CodedOutputStream.ComputeInt32Size(2, parentAbilityId_); }
          if (ability_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(3, ability_); }
          size += pb::CodedOutputStream.ComputeEnumSize(4, (int) sourceType_);
          if (hasUseLimit) { size += pb::CodedOutputStream.ComputeInt32Size(5, useLimit_); }
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          ObjectAbility other = obj as ObjectAbility;
          if (other == null) return false;
          if (!id_.Equals(other.id_)) return false;
          // Presence is compared first, so an absent parent id and an explicit 0 are unequal. The
          // stored values are compared only when both sides have the field.
          if (hasParentAbilityId != other.hasParentAbilityId || hasParentAbilityId && !parentAbilityId_.Equals(other.parentAbilityId_)) return false;
          // object.Equals treats two null abilities as equal, and null against non-null as
          // unequal.
          if (!object.Equals(ability_, other.ability_)) return false;
          if (!sourceType_.Equals(other.sourceType_)) return false;
          if (hasUseLimit != other.hasUseLimit || hasUseLimit && !useLimit_.Equals(other.useLimit_)) return false;
          return true;
        }

        /// <summary>
        /// Optional fields print only when present, while id and source_type always print.
        /// </summary>
        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("id", true, id_, writer);
          PrintField("parent_ability_id", hasParentAbilityId, parentAbilityId_, writer);
          PrintField("ability", ability_ != null, ability_, writer);
          PrintField("source_type", true, sourceType_, writer);
          PrintField("use_limit", hasUseLimit, useLimit_, writer);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class AbilityDropSettings : pb::GeneratedMessageLite<AbilityDropSettings> {
        private static readonly AbilityDropSettings defaultInstance = new AbilityDropSettings();


        public AbilityDropSettings() {
        }

        public AbilityDropSettings(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new AbilityDropSettings(input, extensionRegistry);
        }

        public static AbilityDropSettings DefaultInstance { get { return defaultInstance; } }
        public override AbilityDropSettings DefaultInstanceForType { get { return DefaultInstance; } }


        public override void WriteTo(pb::ICodedOutputStream output) {
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          AbilityDropSettings other = obj as AbilityDropSettings;
          if (other == null) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
        }
      }

      public enum AbilitySourceType {
        UNIT_ABILITY = 1,
        EQUIPMENT_ABILITY = 2,
        SPELL_ABILITY = 3,
      }

    }
    #endregion

    public int Id { get { return id_; } }
    public global::Sh.ServerInteraction.BattleObject.Types.Side Side { get { return side_; } }
    /// <summary>
    /// Presence of field 3 is only a null check; message fields have no separate flag.
    /// </summary>
    public bool HasUnit { get { return unit_ != null; } }
    public global::Sh.ServerInteraction.UnitEntry Unit { get { return unit_; } }
    public int WaveNum { get { return waveNum_; } }
    /// <summary>
    /// Reads Count with no null check, relying on a constructor having filled abilities_.
    /// </summary>
    public bool AbilitiesNullOrEmpty { get { return abilities_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.ServerInteraction.BattleObject.Types.ObjectAbility> AbilitiesList { get { return abilities_; } }

    /// <summary>
    /// Fields 1, 2 and 4 are written even when zero, so a default BattleObject still produces
    /// bytes. Field 3 is skipped when null, and field 5 when the list is empty.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, id_);
      output.WriteEnum(2, (int) side_, side_);
      if (unit_ != null) { output.WriteMessage(3, unit_); }
      output.WriteInt32(4, waveNum_);
      if (abilities_.Count > 0) { output.WriteMessageArray(5, abilities_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Adds one tagged message size per ability, so an empty list adds 0, which matches WriteTo's
    /// Count &gt; 0 guard.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
      size += pb::CodedOutputStream.ComputeEnumSize(2, (int) side_);
      if (unit_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(3, unit_); }
      size += pb::CodedOutputStream.ComputeInt32Size(4, waveNum_);
      foreach (global::Sh.ServerInteraction.BattleObject.Types.ObjectAbility element in abilities_) { size += pb::CodedOutputStream.ComputeMessageSize(5, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    /// <summary>
    /// Compares fields in declaration order and abilities pairwise by index. The same abilities in
    /// a different order therefore make two messages unequal.
    /// </summary>
    public override bool Equals(object obj) {
      BattleObject other = obj as BattleObject;
      if (other == null) return false;
      if (!id_.Equals(other.id_)) return false;
      if (!side_.Equals(other.side_)) return false;
      if (!object.Equals(unit_, other.unit_)) return false;
      if (!waveNum_.Equals(other.waveNum_)) return false;
      if (abilities_.Count != other.abilities_.Count) return false;
      for (int ix = 0; ix < abilities_.Count; ix++) { if (!object.Equals(abilities_[ix], other.abilities_[ix])) return false; }
      return true;
    }

    /// <summary>
    /// The repeated abilities use the collection overload of PrintField, which takes no presence
    /// flag.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
      PrintField("side", true, side_, writer);
      PrintField("unit", unit_ != null, unit_, writer);
      PrintField("wave_num", true, waveNum_, writer);
      PrintField("abilities", abilities_, writer);
    }
  }
}

#endregion Designer generated code

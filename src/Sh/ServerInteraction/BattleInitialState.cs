/*
 * Describes how a battle starts: its battle type, the battle objects and modifiers in play, the
 * attacker and defender, and optionally the travel point where it happens. Participant, nested in
 * Types, is a small message holding an id, a name and an optional clan, read and written as a
 * length-delimited submessage in fields 4 and 5. The stream constructor fills everything from
 * tagged input, WriteTo and CalcSerializedSize must agree on which fields are emitted, and Equals
 * and PrintTo walk the same fields in the same order. Presence is tracked three ways: empty lists,
 * null references and the hasTravelPointId flag.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class BattleInitialState : pb::GeneratedMessageLite<BattleInitialState> {
    private static readonly BattleInitialState defaultInstance = new BattleInitialState();

    /// <summary>
    /// Defaults to UNKNOWN_BATTLE_TYPE and is always written, even at that default.
    /// </summary>
    private global::Sh.Settings.BattleType battleType_ = global::Sh.Settings.BattleType.UNKNOWN_BATTLE_TYPE;
    private sco::ReadOnlyCollection<global::Sh.ServerInteraction.BattleObject> objects_;
    private sco::ReadOnlyCollection<global::Sh.Settings.BattleModifier> modifiers_;
    /// <summary>
    /// Attacker and defender are null when absent, and no Has property exists for them, so callers
    /// must null-check Attacker and Defender.
    /// </summary>
    private global::Sh.ServerInteraction.BattleInitialState.Types.Participant attacker_;
    private global::Sh.ServerInteraction.BattleInitialState.Types.Participant defender_;
    private int travelPointId_;
    private bool hasTravelPointId;

    /// <summary>
    /// Used only to build defaultInstance: the lists start as the shared empty collection and both
    /// participants stay null.
    /// </summary>
    private BattleInitialState() {
      objects_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.BattleObject>();
      modifiers_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.BattleModifier>();
    }

    /// <summary>
    /// Null lists map to the shared empty collection, and non-null ones are wrapped read-only
    /// without a copy. Participants are stored as given, null included, and a null travelPointId
    /// leaves hasTravelPointId false.
    /// </summary>
    public BattleInitialState(
        global::Sh.Settings.BattleType battleType = global::Sh.Settings.BattleType.UNKNOWN_BATTLE_TYPE,
        scg::IList<global::Sh.ServerInteraction.BattleObject> objects = null,
        scg::IList<global::Sh.Settings.BattleModifier> modifiers = null,
        global::Sh.ServerInteraction.BattleInitialState.Types.Participant attacker = null,
        global::Sh.ServerInteraction.BattleInitialState.Types.Participant defender = null,
        int? travelPointId = null) {
      this.battleType_ = battleType;
      this.objects_ = objects == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.BattleObject>() : new sco::ReadOnlyCollection<global::Sh.ServerInteraction.BattleObject>(objects);
      this.modifiers_ = modifiers == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.BattleModifier>() : new sco::ReadOnlyCollection<global::Sh.Settings.BattleModifier>(modifiers);
      this.attacker_ = attacker;
      this.defender_ = defender;
      if (travelPointId != null) {
        this.travelPointId_ = travelPointId.Value;
        this.hasTravelPointId = true;
      }
    }

    /// <summary>
    /// Tag 8 is field 1 as a varint enum, 18 and 26 are list fields 2 and 3, 34 and 42 are
    /// submessage fields 4 and 5, and 48 is the varint travel point id. For each participant tag, a
    /// Participant is read with DefaultInstance as the template and replaces any earlier one.
    /// </summary>
    public BattleInitialState(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 8: { input.ReadEnum(ref battleType_); break; }
          case 18: { objects_ = input.ReadMessageArray<global::Sh.ServerInteraction.BattleObject>(tag, global::Sh.ServerInteraction.BattleObject.DefaultInstance, extensionRegistry); break; }
          case 26: { modifiers_ = input.ReadMessageArray<global::Sh.Settings.BattleModifier>(tag, global::Sh.Settings.BattleModifier.DefaultInstance, extensionRegistry); break; }
          case 34: { attacker_ = input.ReadMessage(global::Sh.ServerInteraction.BattleInitialState.Types.Participant.DefaultInstance, extensionRegistry); break; }
          case 42: { defender_ = input.ReadMessage(global::Sh.ServerInteraction.BattleInitialState.Types.Participant.DefaultInstance, extensionRegistry); break; }
          case 48: { hasTravelPointId = input.ReadInt32(out travelPointId_); break; }
        }
      }
      // Lists missing from the input become the shared empty collection, so the Count-based
      // members never see null.
      if (objects_ == null) {
        objects_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.BattleObject>();
      }
      if (modifiers_ == null) {
        modifiers_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.BattleModifier>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new BattleInitialState(input, extensionRegistry);
    }

    public static BattleInitialState DefaultInstance { get { return defaultInstance; } }
    public override BattleInitialState DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class Participant : pb::GeneratedMessageLite<Participant> {
        private static readonly Participant defaultInstance = new Participant();

        private int id_;
        private string name_;
        private global::Sh.ServerInteraction.ClanInfo clan_;

        private Participant() {
        }

        public Participant(
            int id = 0,
            string name = null,
            global::Sh.ServerInteraction.ClanInfo clan = null) {
          this.id_ = id;
          this.name_ = name;
          this.clan_ = clan;
        }

        /// <summary>
        /// Tags 8, 18 and 26 are field 1 as a varint, field 2 as a length-delimited string and
        /// field 3 as a length-delimited ClanInfo message. Tag 0 throws, and an end-group tag stops
        /// reading.
        /// </summary>
        public Participant(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              case 26: { clan_ = input.ReadMessage(global::Sh.ServerInteraction.ClanInfo.DefaultInstance, extensionRegistry); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new Participant(input, extensionRegistry);
        }

        public static Participant DefaultInstance { get { return defaultInstance; } }
        public override Participant DefaultInstanceForType { get { return DefaultInstance; } }

        public int Id { get { return id_; } }
        public string Name { get { return name_; } }
        /// <summary>
        /// Derived from the reference with no separate flag, so a Participant built with clan null
        /// reports false.
        /// </summary>
        public bool HasClan { get { return clan_ != null; } }
        public global::Sh.ServerInteraction.ClanInfo Clan { get { return clan_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          output.WriteInt32(1, id_);
          // Name and clan are skipped when null, but an empty name still writes two bytes.
          if (name_ != null) { output.WriteString(2, name_); }
          if (clan_ != null) { output.WriteMessage(3, clan_); }
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        /// <summary>
        /// Must keep WriteTo's conditions: id 7, name "abc" and no clan give 2 + (1 + 1 + 3) = 7
        /// bytes.
        /// </summary>
        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
          if (name_ != null) { size += pb::CodedOutputStream.ComputeStringSize(2, name_); }
          if (clan_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(3, clan_); }
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          Participant other = obj as Participant;
          if (other == null) return false;
          if (!id_.Equals(other.id_)) return false;
          if (!object.Equals(name_, other.name_)) return false;
          // object.Equals handles null on either side and otherwise calls ClanInfo's own Equals.
          if (!object.Equals(clan_, other.clan_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("id", true, id_, writer);
          PrintField("name", name_ != null, name_, writer);
          PrintField("clan", clan_ != null, clan_, writer);
        }
      }

    }
    #endregion

    public global::Sh.Settings.BattleType BattleType { get { return battleType_; } }
    public bool ObjectsNullOrEmpty { get { return objects_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.ServerInteraction.BattleObject> ObjectsList { get { return objects_; } }
    public bool ModifiersNullOrEmpty { get { return modifiers_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.BattleModifier> ModifiersList { get { return modifiers_; } }
    public global::Sh.ServerInteraction.BattleInitialState.Types.Participant Attacker { get { return attacker_; } }
    public global::Sh.ServerInteraction.BattleInitialState.Types.Participant Defender { get { return defender_; } }
    public bool HasTravelPointId { get { return hasTravelPointId; } }
    public int TravelPointId { get { return travelPointId_; } }

    /// <summary>
    /// Write order follows field numbers 1 to 6, and each guard here is repeated in
    /// CalcSerializedSize.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteEnum(1, (int) battleType_, battleType_);
      if (objects_.Count > 0) { output.WriteMessageArray(2, objects_); }
      if (modifiers_.Count > 0) { output.WriteMessageArray(3, modifiers_); }
      // A participant is written as tag, length and body, so the 7-byte Participant above becomes
      // 1 + 1 + 7 = 9 bytes as field 4.
      if (attacker_ != null) { output.WriteMessage(4, attacker_); }
      if (defender_ != null) { output.WriteMessage(5, defender_); }
      // Written only when the flag is set, so an explicit travel point id of 0 still round-trips
      // while an absent one stays absent.
      if (hasTravelPointId) { output.WriteInt32(6, travelPointId_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Recomputed on every SerializedSize read with no caching, so nested participants and list
    /// elements are sized again each time.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeEnumSize(1, (int) battleType_);
      // Each list element counts separately with its own tag and length prefix, and an empty list
      // contributes 0.
      foreach (global::Sh.ServerInteraction.BattleObject element in objects_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
      foreach (global::Sh.Settings.BattleModifier element in modifiers_) { size += pb::CodedOutputStream.ComputeMessageSize(3, element); }
      if (attacker_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(4, attacker_); }
      if (defender_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(5, defender_); }
      if (hasTravelPointId) { size += pb::CodedOutputStream.ComputeInt32Size(6, travelPointId_); }
      return size;
    }

    /// <summary>
    /// Returns 0 for every instance, which agrees with Equals for any pair of equal messages.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      BattleInitialState other = obj as BattleInitialState;
      if (other == null) return false;
      if (!battleType_.Equals(other.battleType_)) return false;
      // Lists compare by length first and then element by element in order, so the same objects in
      // a different order are not equal.
      if (objects_.Count != other.objects_.Count) return false;
      for (int ix = 0; ix < objects_.Count; ix++) { if (!object.Equals(objects_[ix], other.objects_[ix])) return false; }
      if (modifiers_.Count != other.modifiers_.Count) return false;
      for (int ix = 0; ix < modifiers_.Count; ix++) { if (!object.Equals(modifiers_[ix], other.modifiers_[ix])) return false; }
      // Two absent participants compare equal, but a present one and an absent one do not.
      if (!object.Equals(attacker_, other.attacker_)) return false;
      if (!object.Equals(defender_, other.defender_)) return false;
      // travelPointId_ is compared only when both flags are true, so the stored value behind a
      // false flag never matters.
      if (hasTravelPointId != other.hasTravelPointId || hasTravelPointId && !travelPointId_.Equals(other.travelPointId_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("battle_type", true, battleType_, writer);
      PrintField("objects", objects_, writer);
      PrintField("modifiers", modifiers_, writer);
      // Null participants are left out of the text, matching WriteTo.
      PrintField("attacker", attacker_ != null, attacker_, writer);
      PrintField("defender", defender_ != null, defender_, writer);
      PrintField("travel_point_id", hasTravelPointId, travelPointId_, writer);
    }
  }
}

#endregion Designer generated code

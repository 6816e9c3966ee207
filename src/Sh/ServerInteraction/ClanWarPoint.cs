/*
 * Models a clan war map point: an id, an activity resource, a slot count, optional nested
 * restrictions, visual settings and battle state, an optional clan lead message, and a repeated
 * list of battle modifiers, all in protocol buffer form. The nested VisualSettings carries an
 * icon, a name and Coordinates, and Coordinates holds three floats. Each type parses itself in a
 * tag-dispatch constructor, writes itself in WriteTo and reports its size from CalcSerializedSize.
 * CalcSerializedSize uses the same presence tests as WriteTo, so the two agree. Ints and floats
 * are always written, reference fields only when they are non-null, and the modifier list only
 * when it has elements.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ClanWarPoint : pb::GeneratedMessageLite<ClanWarPoint> {
    private static readonly ClanWarPoint defaultInstance = new ClanWarPoint();

    private int id_;
    private int activityResource_;
    private int maxSlotsCount_;
    private global::Sh.ServerInteraction.ClanWarPointRestrictions restrictions_;
    private global::Sh.ServerInteraction.ClanWarPoint.Types.VisualSettings visualSettings_;
    private global::Sh.ServerInteraction.ClanWarPointBattleState battleState_;
    private string clanLeadMessage_;
    /// <summary>
    /// Exposed only as a read-only view. When no list is given, the collection from
    /// ReadOnlyCollectionsCache stands in, so the non-parsing constructors never leave this field
    /// null.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.BattleModifier> battleModifiers_;

    /// <summary>
    /// Builds DefaultInstance and seeds battleModifiers_ so that the Count checks work on the
    /// default.
    /// </summary>
    private ClanWarPoint() {
      battleModifiers_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.BattleModifier>();
    }

    public ClanWarPoint(
        int id = 0,
        int activityResource = 0,
        int maxSlotsCount = 0,
        global::Sh.ServerInteraction.ClanWarPointRestrictions restrictions = null,
        global::Sh.ServerInteraction.ClanWarPoint.Types.VisualSettings visualSettings = null,
        global::Sh.ServerInteraction.ClanWarPointBattleState battleState = null,
        string clanLeadMessage = null,
        scg::IList<global::Sh.Settings.BattleModifier> battleModifiers = null) {
      this.id_ = id;
      this.activityResource_ = activityResource;
      this.maxSlotsCount_ = maxSlotsCount;
      this.restrictions_ = restrictions;
      this.visualSettings_ = visualSettings;
      this.battleState_ = battleState;
      this.clanLeadMessage_ = clanLeadMessage;
      // ReadOnlyCollection wraps the caller's list rather than copying it, so later edits to that
      // list show through this message.
      this.battleModifiers_ = battleModifiers == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.BattleModifier>() : new sco::ReadOnlyCollection<global::Sh.Settings.BattleModifier>(battleModifiers);
    }

    /// <summary>
    /// Unlike the other constructors, this one does not run the private constructor, so
    /// battleModifiers_ starts out null and is filled after the loop.
    /// </summary>
    public ClanWarPoint(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          // Field number 0 is invalid on the wire, so tag 0 ends parsing with an exception.
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag means this message was nested in a group whose content ends here,
            // so parsing stops at once.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          // Tags 8, 16 and 24 are fields 1 to 3 with the varint wire type. Tags 34 through 66 are
          // fields 4 to 8 with the length-delimited wire type; for example, 4 << 3 | 2 = 34.
          case 8: { input.ReadInt32(out id_); break; }
          case 16: { input.ReadInt32(out activityResource_); break; }
          case 24: { input.ReadInt32(out maxSlotsCount_); break; }
          // A repeated field 4 replaces the earlier restrictions object instead of merging with
          // it.
          case 34: { restrictions_ = input.ReadMessage(global::Sh.ServerInteraction.ClanWarPointRestrictions.DefaultInstance, extensionRegistry); break; }
          case 42: { visualSettings_ = input.ReadMessage(global::Sh.ServerInteraction.ClanWarPoint.Types.VisualSettings.DefaultInstance, extensionRegistry); break; }
          case 50: { battleState_ = input.ReadMessage(global::Sh.ServerInteraction.ClanWarPointBattleState.DefaultInstance, extensionRegistry); break; }
          case 58: { input.ReadString(out clanLeadMessage_); break; }
          // The collection that ReadMessageArray returns, read starting from the current tag,
          // becomes the field.
          case 66: { battleModifiers_ = input.ReadMessageArray<global::Sh.Settings.BattleModifier>(tag, global::Sh.Settings.BattleModifier.DefaultInstance, extensionRegistry); break; }
        }
      }
      // This is reached with null when no tag 66 was read; the cached collection replaces the null
      // so that WriteTo, Equals and BattleModifiersNullOrEmpty can read Count.
      if (battleModifiers_ == null) {
        battleModifiers_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.BattleModifier>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ClanWarPoint(input, extensionRegistry);
    }

    public static ClanWarPoint DefaultInstance { get { return defaultInstance; } }
    public override ClanWarPoint DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    /// <summary>
    /// Holds the message types nested under ClanWarPoint and has no members of its own.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Display data for a point: icon and name strings plus optional Coordinates, each written
      /// only when it is non-null.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class VisualSettings : pb::GeneratedMessageLite<VisualSettings> {
        /// <summary>
        /// A shared prototype, passed to ReadMessage when the outer ClanWarPoint parses tag 42.
        /// </summary>
        private static readonly VisualSettings defaultInstance = new VisualSettings();

        private string icon_;
        private string name_;
        private global::Sh.ServerInteraction.ClanWarPoint.Types.Coordinates coordinates_;

        private VisualSettings() {
        }

        public VisualSettings(
            string icon = null,
            string name = null,
            global::Sh.ServerInteraction.ClanWarPoint.Types.Coordinates coordinates = null) {
          this.icon_ = icon;
          this.name_ = name;
          this.coordinates_ = coordinates;
        }

        /// <summary>
        /// Uses the same loop as the outer type: tags 10 and 18 are the strings for fields 1 and 2,
        /// and tag 26 is the Coordinates message for field 3.
        /// </summary>
        public VisualSettings(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              case 10: { input.ReadString(out icon_); break; }
              case 18: { input.ReadString(out name_); break; }
              case 26: { coordinates_ = input.ReadMessage(global::Sh.ServerInteraction.ClanWarPoint.Types.Coordinates.DefaultInstance, extensionRegistry); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new VisualSettings(input, extensionRegistry);
        }

        public static VisualSettings DefaultInstance { get { return defaultInstance; } }
        public override VisualSettings DefaultInstanceForType { get { return DefaultInstance; } }

        public string Icon { get { return icon_; } }
        public string Name { get { return name_; } }
        public global::Sh.ServerInteraction.ClanWarPoint.Types.Coordinates Coordinates { get { return coordinates_; } }

        /// <summary>
        /// Skips null members, so a VisualSettings built with no arguments serializes to zero
        /// bytes.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          if (icon_ != null) { output.WriteString(1, icon_); }
          if (name_ != null) { output.WriteString(2, name_); }
          if (coordinates_ != null) { output.WriteMessage(3, coordinates_); }
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        /// <summary>
        /// Mirrors the null tests in WriteTo, so a null icon or name adds no bytes.
        /// </summary>
        private int CalcSerializedSize() {
          int size = 0;
          if (icon_ != null) { size += pb::CodedOutputStream.ComputeStringSize(1, icon_); }
          if (name_ != null) { size += pb::CodedOutputStream.ComputeStringSize(2, name_); }
          if (coordinates_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(3, coordinates_); }
          return size;
        }

        public override int GetHashCode() { return 0; }

        /// <summary>
        /// object.Equals compares the strings by value and the nested Coordinates through its own
        /// Equals.
        /// </summary>
        public override bool Equals(object obj) {
          VisualSettings other = obj as VisualSettings;
          if (other == null) return false;
          if (!object.Equals(icon_, other.icon_)) return false;
          if (!object.Equals(name_, other.name_)) return false;
          if (!object.Equals(coordinates_, other.coordinates_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("icon", icon_ != null, icon_, writer);
          PrintField("name", name_ != null, name_, writer);
          PrintField("coordinates", coordinates_ != null, coordinates_, writer);
        }
      }

      /// <summary>
      /// A point in space as three floats, which are always present on the wire.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class Coordinates : pb::GeneratedMessageLite<Coordinates> {
        private static readonly Coordinates defaultInstance = new Coordinates();

        private float x_;
        private float y_;
        private float z_;

        private Coordinates() {
        }

        public Coordinates(
            float x = 0F,
            float y = 0F,
            float z = 0F) {
          this.x_ = x;
          this.y_ = y;
          this.z_ = z;
        }

        /// <summary>
        /// Tags 13, 21 and 29 are fields 1 to 3 with the 32-bit fixed wire type (1 &lt;&lt; 3 | 5 =
        /// 13).
        /// </summary>
        public Coordinates(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              case 13: { input.ReadFloat(out x_); break; }
              case 21: { input.ReadFloat(out y_); break; }
              case 29: { input.ReadFloat(out z_); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new Coordinates(input, extensionRegistry);
        }

        public static Coordinates DefaultInstance { get { return defaultInstance; } }
        public override Coordinates DefaultInstanceForType { get { return DefaultInstance; } }

        public float X { get { return x_; } }
        public float Y { get { return y_; } }
        public float Z { get { return z_; } }

        /// <summary>
        /// There is no presence test, so all three coordinates are written even when they are 0.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          output.WriteFloat(1, x_);
          output.WriteFloat(2, y_);
          output.WriteFloat(3, z_);
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        /// <summary>
        /// Each float costs one tag byte plus four data bytes, so every Coordinates measures 15
        /// bytes whatever its values.
        /// </summary>
        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeFloatSize(1, x_);
          size += pb::CodedOutputStream.ComputeFloatSize(2, y_);
          size += pb::CodedOutputStream.ComputeFloatSize(3, z_);
          return size;
        }

        public override int GetHashCode() { return 0; }

        /// <summary>
        /// Uses float.Equals, so NaN matches NaN here, and 0 and -0 compare equal.
        /// </summary>
        public override bool Equals(object obj) {
          Coordinates other = obj as Coordinates;
          if (other == null) return false;
          if (!x_.Equals(other.x_)) return false;
          if (!y_.Equals(other.y_)) return false;
          if (!z_.Equals(other.z_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("x", true, x_, writer);
          PrintField("y", true, y_, writer);
          PrintField("z", true, z_, writer);
        }
      }

    }
    #endregion

    public int Id { get { return id_; } }
    public int ActivityResource { get { return activityResource_; } }
    public int MaxSlotsCount { get { return maxSlotsCount_; } }
    public global::Sh.ServerInteraction.ClanWarPointRestrictions Restrictions { get { return restrictions_; } }
    public global::Sh.ServerInteraction.ClanWarPoint.Types.VisualSettings VisualSettings { get { return visualSettings_; } }
    /// <summary>
    /// The Has properties for message and string fields are just null checks; there are no separate
    /// flags for them.
    /// </summary>
    public bool HasBattleState { get { return battleState_ != null; } }
    public global::Sh.ServerInteraction.ClanWarPointBattleState BattleState { get { return battleState_; } }
    public bool HasClanLeadMessage { get { return clanLeadMessage_ != null; } }
    public string ClanLeadMessage { get { return clanLeadMessage_; } }
    /// <summary>
    /// Reads Count directly, so it relies on battleModifiers_ being non-null.
    /// </summary>
    public bool BattleModifiersNullOrEmpty { get { return battleModifiers_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.BattleModifier> BattleModifiersList { get { return battleModifiers_; } }

    /// <summary>
    /// Writes the fields in number order; the id, activity resource and slot count are emitted even
    /// when they are zero, because they have no presence flags.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, id_);
      output.WriteInt32(2, activityResource_);
      output.WriteInt32(3, maxSlotsCount_);
      if (restrictions_ != null) { output.WriteMessage(4, restrictions_); }
      if (visualSettings_ != null) { output.WriteMessage(5, visualSettings_); }
      if (battleState_ != null) { output.WriteMessage(6, battleState_); }
      if (clanLeadMessage_ != null) { output.WriteString(7, clanLeadMessage_); }
      // An empty list writes nothing, which matches the loop in CalcSerializedSize running zero
      // times.
      if (battleModifiers_.Count > 0) { output.WriteMessageArray(8, battleModifiers_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Must stay in step with WriteTo. Example: id 1, the other ints 0, no nested parts and two
    /// modifiers of 3 bytes each gives 2+2+2 bytes for the ints plus 2×(1 tag + 1 length + 3),
    /// which is 16 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
      size += pb::CodedOutputStream.ComputeInt32Size(2, activityResource_);
      size += pb::CodedOutputStream.ComputeInt32Size(3, maxSlotsCount_);
      if (restrictions_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(4, restrictions_); }
      if (visualSettings_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(5, visualSettings_); }
      if (battleState_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(6, battleState_); }
      if (clanLeadMessage_ != null) { size += pb::CodedOutputStream.ComputeStringSize(7, clanLeadMessage_); }
      foreach (global::Sh.Settings.BattleModifier element in battleModifiers_) { size += pb::CodedOutputStream.ComputeMessageSize(8, element); }
      return size;
    }

    /// <summary>
    /// A constant hash shared by every instance, which stays consistent with Equals.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ClanWarPoint other = obj as ClanWarPoint;
      if (other == null) return false;
      if (!id_.Equals(other.id_)) return false;
      if (!activityResource_.Equals(other.activityResource_)) return false;
      if (!maxSlotsCount_.Equals(other.maxSlotsCount_)) return false;
      if (!object.Equals(restrictions_, other.restrictions_)) return false;
      if (!object.Equals(visualSettings_, other.visualSettings_)) return false;
      if (!object.Equals(battleState_, other.battleState_)) return false;
      if (!object.Equals(clanLeadMessage_, other.clanLeadMessage_)) return false;
      // List equality is ordered: the counts must match and the elements must be equal index by
      // index, so [a, b] and [b, a] differ.
      if (battleModifiers_.Count != other.battleModifiers_.Count) return false;
      for (int ix = 0; ix < battleModifiers_.Count; ix++) { if (!object.Equals(battleModifiers_[ix], other.battleModifiers_[ix])) return false; }
      return true;
    }

    /// <summary>
    /// Scalars always print; the nullable fields print only when they are set.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
      PrintField("activity_resource", true, activityResource_, writer);
      PrintField("max_slots_count", true, maxSlotsCount_, writer);
      PrintField("restrictions", restrictions_ != null, restrictions_, writer);
      PrintField("visual_settings", visualSettings_ != null, visualSettings_, writer);
      PrintField("battle_state", battleState_ != null, battleState_, writer);
      PrintField("clan_lead_message", clanLeadMessage_ != null, clanLeadMessage_, writer);
      PrintField("battle_modifiers", battleModifiers_, writer);
    }
  }
}

#endregion Designer generated code

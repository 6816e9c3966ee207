/*
 * Holds one gemstone definition as an immutable Protocol Buffers lite message. It carries an id, a
 * type, a rarity, an optional experience price, an ordered list of per-level records and an
 * optional name. Instances come from the parameter constructor, from the stream constructor that
 * reads tagged fields, or from the shared empty DefaultInstance; all fields are private and only
 * getters are exposed, so nothing changes them afterwards. WriteTo and CalcSerializedSize must
 * emit and count exactly the same fields under the same conditions, because an enclosing message
 * writes this size as the length prefix before calling WriteTo. The nested GemstoneLevel follows
 * the same read, write, size, compare and print pattern for each level.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Gemstone : pb::GeneratedMessageLite<Gemstone> {
    /// <summary>
    /// Shared empty instance built through the private constructor, so its level list is the cached
    /// empty collection rather than null.
    /// </summary>
    private static readonly Gemstone defaultInstance = new Gemstone();

    private int id_;
    /// <summary>
    /// Field initializers run in every constructor, the stream one included, so a parsed message
    /// with no type or rarity field keeps these starting values.
    /// </summary>
    private global::Sh.Settings.Gemstone.Types.GemstoneType type_ = global::Sh.Settings.Gemstone.Types.GemstoneType.UNKNOWN_GEMSTONE_TYPE;
    private global::Sh.Settings.Rarity rarity_ = global::Sh.Settings.Rarity.COMMON;
    private global::Sh.Settings.Resources experiencePrice_;
    private sco::ReadOnlyCollection<global::Sh.Settings.Gemstone.Types.GemstoneLevel> levels_;
    private string name_;

    /// <summary>
    /// Used only for the default instance; it sets levels_ to the cached empty collection so
    /// LevelsNullOrEmpty and WriteTo can read Count on it.
    /// </summary>
    private Gemstone() {
      levels_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Gemstone.Types.GemstoneLevel>();
    }

    public Gemstone(
        int id = 0,
        global::Sh.Settings.Gemstone.Types.GemstoneType type = global::Sh.Settings.Gemstone.Types.GemstoneType.UNKNOWN_GEMSTONE_TYPE,
        global::Sh.Settings.Rarity rarity = global::Sh.Settings.Rarity.COMMON,
        global::Sh.Settings.Resources experiencePrice = null,
        scg::IList<global::Sh.Settings.Gemstone.Types.GemstoneLevel> levels = null,
        string name = null) {
      this.id_ = id;
      this.type_ = type;
      this.rarity_ = rarity;
      this.experiencePrice_ = experiencePrice;
      // A null list becomes the cached empty collection; a non-null list is wrapped rather than
      // copied, so later changes the caller makes to it show through LevelsList.
      this.levels_ = levels == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Gemstone.Types.GemstoneLevel>() : new sco::ReadOnlyCollection<global::Sh.Settings.Gemstone.Types.GemstoneLevel>(levels);
      this.name_ = name;
    }

    /// <summary>
    /// Reads tags until the stream reports none left. Each tag packs the field number and wire type
    /// as (field &lt;&lt; 3) | wire type, so 8 is field 1 as a varint and 34 is (4 &lt;&lt; 3) | 2,
    /// field 4 length-delimited. A scalar or price field seen twice keeps the later value.
    /// </summary>
    public Gemstone(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
            // Field number 0 is not allowed in the wire format, so a zero tag means corrupt input
            // and parsing stops with an exception.
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag ends this message when it is read inside a group; any other
            // unrecognised tag is skipped through ParseUnknownField, so input with extra fields
            // still parses.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          case 8: { input.ReadInt32(out id_); break; }
          case 16: { input.ReadEnum(ref type_); break; }
          case 24: { input.ReadEnum(ref rarity_); break; }
          case 34: { experiencePrice_ = input.ReadMessage(global::Sh.Settings.Resources.DefaultInstance, extensionRegistry); break; }
          // Tag 42 is field 5, length-delimited, the same field number WriteTo uses for the level
          // list.
          case 42: { levels_ = input.ReadMessageArray<global::Sh.Settings.Gemstone.Types.GemstoneLevel>(tag, global::Sh.Settings.Gemstone.Types.GemstoneLevel.DefaultInstance, extensionRegistry); break; }
          case 50: { input.ReadString(out name_); break; }
        }
      }
      // This constructor gives levels_ no starting value and does not call the private one, so a
      // message with no level entries would otherwise leave it null and LevelsNullOrEmpty would
      // throw.
      if (levels_ == null) {
        levels_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Gemstone.Types.GemstoneLevel>();
      }
    }

    /// <summary>
    /// Builds a fresh message from the stream rather than changing the instance it is called on, so
    /// a DefaultInstance can serve as a parsing factory.
    /// </summary>
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new Gemstone(input, extensionRegistry);
    }

    public static Gemstone DefaultInstance { get { return defaultInstance; } }
    public override Gemstone DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Only the zero value is declared; it is also the starting value of type_.
      /// </summary>
      public enum GemstoneType {
        UNKNOWN_GEMSTONE_TYPE = 0,
      }

      /// <summary>
      /// One level of a gemstone: a level number, an experience limit and an optional parameter
      /// entry, carried as fields 1 to 3 on the wire.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class GemstoneLevel : pb::GeneratedMessageLite<GemstoneLevel> {
        private static readonly GemstoneLevel defaultInstance = new GemstoneLevel();

        private int level_;
        private int experienceLimit_;
        private global::Sh.Settings.ParameterEntry parameter_;

        private GemstoneLevel() {
        }

        public GemstoneLevel(
            int level = 0,
            int experienceLimit = 0,
            global::Sh.Settings.ParameterEntry parameter = null) {
          this.level_ = level;
          this.experienceLimit_ = experienceLimit;
          this.parameter_ = parameter;
        }

        /// <summary>
        /// Tags 8 and 16 are fields 1 and 2 as varints, and 26 is field 3 length-delimited; fields
        /// absent from the input stay 0 or null.
        /// </summary>
        public GemstoneLevel(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              case 8: { input.ReadInt32(out level_); break; }
              case 16: { input.ReadInt32(out experienceLimit_); break; }
              case 26: { parameter_ = input.ReadMessage(global::Sh.Settings.ParameterEntry.DefaultInstance, extensionRegistry); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new GemstoneLevel(input, extensionRegistry);
        }

        public static GemstoneLevel DefaultInstance { get { return defaultInstance; } }
        public override GemstoneLevel DefaultInstanceForType { get { return DefaultInstance; } }

        public int Level { get { return level_; } }
        public int ExperienceLimit { get { return experienceLimit_; } }
        public global::Sh.Settings.ParameterEntry Parameter { get { return parameter_; } }

        /// <summary>
        /// Both numbers are written even when zero, while parameter is left out when null, so a
        /// parsed copy of a message without a parameter again has Parameter null.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          output.WriteInt32(1, level_);
          output.WriteInt32(2, experienceLimit_);
          if (parameter_ != null) { output.WriteMessage(3, parameter_); }
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        /// <summary>
        /// Mirrors WriteTo field for field. For example, level 3 and limit 300 give 2 bytes plus 3
        /// bytes (one tag byte and a two-byte varint for 300), 5 in total with no parameter; a
        /// negative value costs a ten-byte varint.
        /// </summary>
        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeInt32Size(1, level_);
          size += pb::CodedOutputStream.ComputeInt32Size(2, experienceLimit_);
          if (parameter_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(3, parameter_); }
          return size;
        }

        /// <summary>
        /// Every instance returns the same hash, which stays consistent with the field-by-field
        /// Equals below.
        /// </summary>
        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          GemstoneLevel other = obj as GemstoneLevel;
          if (other == null) return false;
          if (!level_.Equals(other.level_)) return false;
          if (!experienceLimit_.Equals(other.experienceLimit_)) return false;
          // object.Equals treats two null parameters as equal and otherwise defers to the
          // parameter's own Equals.
          if (!object.Equals(parameter_, other.parameter_)) return false;
          return true;
        }

        /// <summary>
        /// Numbers are always printed; parameter is printed only when set, matching what WriteTo
        /// emits.
        /// </summary>
        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("level", true, level_, writer);
          PrintField("experience_limit", true, experienceLimit_, writer);
          PrintField("parameter", parameter_ != null, parameter_, writer);
        }
      }

    }
    #endregion

    public int Id { get { return id_; } }
    public global::Sh.Settings.Gemstone.Types.GemstoneType Type { get { return type_; } }
    public global::Sh.Settings.Rarity Rarity { get { return rarity_; } }
    public global::Sh.Settings.Resources ExperiencePrice { get { return experiencePrice_; } }
    /// <summary>
    /// Reads Count directly, so it relies on levels_ having been replaced by an empty collection
    /// whenever no list was supplied.
    /// </summary>
    public bool LevelsNullOrEmpty { get { return levels_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.Gemstone.Types.GemstoneLevel> LevelsList { get { return levels_; } }
    public string Name { get { return name_; } }

    /// <summary>
    /// Id, type and rarity are always written, even at their zero values. Experience price and name
    /// are skipped when null and levels when the list is empty, so an empty-string name is written
    /// but a null one is not.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, id_);
      output.WriteEnum(2, (int) type_, type_);
      output.WriteEnum(3, (int) rarity_, rarity_);
      if (experiencePrice_ != null) { output.WriteMessage(4, experiencePrice_); }
      if (levels_.Count > 0) { output.WriteMessageArray(5, levels_); }
      if (name_ != null) { output.WriteString(6, name_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Must count exactly what WriteTo writes: each level adds its own tag, length prefix and body
    /// through ComputeMessageSize, and an empty list adds nothing, matching the skipped write.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
      size += pb::CodedOutputStream.ComputeEnumSize(2, (int) type_);
      size += pb::CodedOutputStream.ComputeEnumSize(3, (int) rarity_);
      if (experiencePrice_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(4, experiencePrice_); }
      foreach (global::Sh.Settings.Gemstone.Types.GemstoneLevel element in levels_) { size += pb::CodedOutputStream.ComputeMessageSize(5, element); }
      if (name_ != null) { size += pb::CodedOutputStream.ComputeStringSize(6, name_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    /// <summary>
    /// Levels must match in count and in order, so the same levels in a different order make two
    /// gemstones unequal; a null name also differs from an empty one.
    /// </summary>
    public override bool Equals(object obj) {
      Gemstone other = obj as Gemstone;
      if (other == null) return false;
      if (!id_.Equals(other.id_)) return false;
      if (!type_.Equals(other.type_)) return false;
      if (!rarity_.Equals(other.rarity_)) return false;
      if (!object.Equals(experiencePrice_, other.experiencePrice_)) return false;
      if (levels_.Count != other.levels_.Count) return false;
      for (int ix = 0; ix < levels_.Count; ix++) { if (!object.Equals(levels_[ix], other.levels_[ix])) return false; }
      if (!object.Equals(name_, other.name_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
      PrintField("type", true, type_, writer);
      PrintField("rarity", true, rarity_, writer);
      PrintField("experience_price", experiencePrice_ != null, experiencePrice_, writer);
      // Repeated-field overload: the list is passed whole, with no presence flag.
      PrintField("levels", levels_, writer);
      PrintField("name", name_ != null, name_, writer);
    }
  }
}

#endregion Designer generated code

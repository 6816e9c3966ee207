/*
 * Describes spell drops from a portal as a three-level tree. The outer message pairs an integer
 * throne with a list of per-level entries. Each entry pairs a level number with a list of
 * per-spell settings, and each spell setting holds a spell id, two float chances and an integer
 * capacity limit. Parsing descends the tree, reading each list with ReadMessageArray and the child
 * type's DefaultInstance as template. Sizes climb back up, as each parent adds its children's full
 * nested size through ComputeMessageSize. Fields are assigned only in constructors; outside code
 * sees getters and read-only lists.
 */
using proto = global::Google.ProtocolBuffers;
using sco = global::System.Collections.ObjectModel;
using scg = global::System.Collections.Generic;
namespace Sh.Settings {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class PortalSpellDrops : proto::GeneratedMessageLite<PortalSpellDrops> {
    /// <summary>
    /// The parameterless instance is the empty message returned by DefaultInstance and
    /// DefaultInstanceForType.
    /// </summary>
    private static readonly PortalSpellDrops defaultInstance = new PortalSpellDrops();
    
    private PortalSpellDrops() { levels_ = proto::ReadOnlyCollectionsCache.Get<global::Sh.Settings.PortalSpellDrops.Types.DropSettingsForLevel>(); }
    public PortalSpellDrops(proto::ICodedInputStream input, proto::ExtensionRegistry extensionRegistry) {
      uint tag;
      // Tag 8 is field 1 (throne) as a varint and tag 18 is field 2 (levels) length-delimited;
      // tags not matched here go to ParseUnknownField instead of failing.
      while (input.ReadTag(out tag)) {
        switch(tag) {
          case 0: {
            throw proto::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            if (proto::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          case 8: {
            input.ReadInt32(out throne_);
            break;
          }
          case 18: {
            levels_ = input.ReadMessageArray<global::Sh.Settings.PortalSpellDrops.Types.DropSettingsForLevel>(tag, global::Sh.Settings.PortalSpellDrops.Types.DropSettingsForLevel.DefaultInstance, extensionRegistry);
            break;
          }
        }
      }
      // A missing levels field leaves the shared empty collection, keeping LevelsNullOrEmpty and
      // Equals clear of null.
      if (levels_ == null) { levels_ = proto::ReadOnlyCollectionsCache.Get<global::Sh.Settings.PortalSpellDrops.Types.DropSettingsForLevel>(); }
    }
    /// <summary>
    /// Touching Portal.Descriptor runs that class's static initialization first; both nested types
    /// below reference the same descriptor holder.
    /// </summary>
    static PortalSpellDrops() {
      object.ReferenceEquals(global::Sh.Settings.Proto.Portal.Descriptor, null);
    }
    
    
    public override proto::IMessageLite Create(proto::ICodedInputStream input, proto::ExtensionRegistry extensionRegistry) {
      return new PortalSpellDrops(input, extensionRegistry);
    }
    
    public static PortalSpellDrops DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override PortalSpellDrops DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    
    private int throne_;
    public int Throne {
      get { return throne_; }
      private set { throne_ = value; }
    }
    
    public bool LevelsNullOrEmpty {
      get { return levels_.Count == 0; }
    }
    private sco::ReadOnlyCollection<global::Sh.Settings.PortalSpellDrops.Types.DropSettingsForLevel> levels_;
    public sco::ReadOnlyCollection<global::Sh.Settings.PortalSpellDrops.Types.DropSettingsForLevel> LevelsList {
      get { return levels_; }
    }
    
    /// <summary>
    /// Throne is written unconditionally, while an empty levels list emits nothing, so empty and
    /// absent lists give the same bytes.
    /// </summary>
    public override void WriteTo(proto::ICodedOutputStream output) {
      CalcSerializedSize();
      output.WriteInt32(1, Throne);
      if (levels_ != null && levels_.Count > 0) {
        output.WriteMessageArray(2, levels_);
      }
    }
    
    /// <summary>
    /// Throne is required and levels optional; a null list becomes the shared empty collection, and
    /// a non-null one is wrapped without copying.
    /// </summary>
    public PortalSpellDrops(int _throne, scg::IList<global::Sh.Settings.PortalSpellDrops.Types.DropSettingsForLevel> _levels = null) {
      throne_ = _throne;
      levels_ = _levels != null ? new sco::ReadOnlyCollection<global::Sh.Settings.PortalSpellDrops.Types.DropSettingsForLevel>(_levels) : proto::ReadOnlyCollectionsCache.Get<global::Sh.Settings.PortalSpellDrops.Types.DropSettingsForLevel>();
    }
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    /// <summary>
    /// Throne adds its tag byte and varint, and each level entry adds a tag byte, a length varint
    /// and its own size. Throne 1 (2 bytes) with one 34-byte entry gives 2 + 1 + 1 + 34 = 38.
    /// </summary>
    private int CalcSerializedSize() {
      int size_ = 0;
      size_ += proto::CodedOutputStream.ComputeInt32Size(1, Throne);
      if (levels_ != null) {
        foreach (global::Sh.Settings.PortalSpellDrops.Types.DropSettingsForLevel element in levels_) {
          size_ += proto::CodedOutputStream.ComputeMessageSize(2, element);
        }
      }
      return size_;
    }
    
    public override int GetHashCode() {
      return 0;
    }
    
    /// <summary>
    /// Throne must match first; the level lists then compare pairwise in order, which recurses into
    /// DropSettingsForLevel.Equals and from there into SpellDropSettings.Equals.
    /// </summary>
    public override bool Equals(object obj) {
      PortalSpellDrops other = obj as PortalSpellDrops;
      if (other == null) return false;
      if (throne_ != other.throne_) return false;
      if (levels_ != other.levels_) {
        if (levels_.Count != other.levels_.Count) { return false; }
        for (int ix = 0; ix < levels_.Count; ix++) {
          if (!levels_[ix].Equals(other.levels_[ix])) { return false; }
        }
      }
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("throne", true, throne_, writer);
      PrintField("levels", levels_, writer);
    }
    /// <summary>
    /// Holds the nested messages: SpellDropSettings is the leaf, and DropSettingsForLevel holds an
    /// ordered list of them.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Leaf message with no lists, so its private constructor leaves all four fields at zero and
      /// parsing needs no fallback afterwards.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class SpellDropSettings : proto::GeneratedMessageLite<SpellDropSettings> {
        private static readonly SpellDropSettings defaultInstance = new SpellDropSettings();
        
        private SpellDropSettings() {
        }
        public SpellDropSettings(proto::ICodedInputStream input, proto::ExtensionRegistry extensionRegistry) {
          uint tag;
          // Tags encode field << 3 | wire type. 8 is field 1 as a varint, 21 (2 << 3 | 5) and 29
          // (3 << 3 | 5) are fields 2 and 3 as 32-bit fixed floats, and 32 is field 4 as a varint.
          // A chance sent with another wire type matches none of these and goes to
          // ParseUnknownField.
          while (input.ReadTag(out tag)) {
            switch(tag) {
              case 0: {
                throw proto::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (proto::WireFormat.IsEndGroupTag(tag)) {
                  return;
                }
                ParseUnknownField(input, extensionRegistry, tag);
                break;
              }
              case 8: {
                input.ReadInt32(out spellId_);
                break;
              }
              case 21: {
                input.ReadFloat(out dropChance_);
                break;
              }
              case 29: {
                input.ReadFloat(out bossDropChance_);
                break;
              }
              case 32: {
                input.ReadInt32(out capacityLimit_);
                break;
              }
            }
          }
        }
        static SpellDropSettings() {
          object.ReferenceEquals(global::Sh.Settings.Proto.Portal.Descriptor, null);
        }
        
        
        public override proto::IMessageLite Create(proto::ICodedInputStream input, proto::ExtensionRegistry extensionRegistry) {
          return new SpellDropSettings(input, extensionRegistry);
        }
        
        public static SpellDropSettings DefaultInstance {
          get { return defaultInstance; }
        }
        
        public override SpellDropSettings DefaultInstanceForType {
          get { return DefaultInstance; }
        }
        
        
        private int spellId_;
        public int SpellId {
          get { return spellId_; }
          private set { spellId_ = value; }
        }
        
        /// <summary>
        /// Both chances are kept as raw floats; nothing here enforces a range.
        /// </summary>
        private float dropChance_;
        public float DropChance {
          get { return dropChance_; }
          private set { dropChance_ = value; }
        }
        
        private float bossDropChance_;
        public float BossDropChance {
          get { return bossDropChance_; }
          private set { bossDropChance_ = value; }
        }
        
        private int capacityLimit_;
        public int CapacityLimit {
          get { return capacityLimit_; }
          private set { capacityLimit_ = value; }
        }
        
        /// <summary>
        /// All four fields are written in field-number order with no presence checks.
        /// </summary>
        public override void WriteTo(proto::ICodedOutputStream output) {
          CalcSerializedSize();
          output.WriteInt32(1, SpellId);
          output.WriteFloat(2, DropChance);
          output.WriteFloat(3, BossDropChance);
          output.WriteInt32(4, CapacityLimit);
        }
        
        public SpellDropSettings(int _spellId, float _dropChance, float _bossDropChance, int _capacityLimit) {
          spellId_ = _spellId;
          dropChance_ = _dropChance;
          bossDropChance_ = _bossDropChance;
          capacityLimit_ = _capacityLimit;
        }
        public override int SerializedSize {
          get { return CalcSerializedSize(); }
        }
        
        /// <summary>
        /// Each float costs 1 tag byte + 4 data bytes = 5 whatever its value; each int costs a tag
        /// byte plus its varint. Spell id 3, chances 0.5 and 0.1 and capacity limit 10 give 2 + 5 +
        /// 5 + 2 = 14.
        /// </summary>
        private int CalcSerializedSize() {
          int size_ = 0;
          size_ += proto::CodedOutputStream.ComputeInt32Size(1, SpellId);
          size_ += proto::CodedOutputStream.ComputeFloatSize(2, DropChance);
          size_ += proto::CodedOutputStream.ComputeFloatSize(3, BossDropChance);
          size_ += proto::CodedOutputStream.ComputeInt32Size(4, CapacityLimit);
          return size_;
        }
        
        public override int GetHashCode() {
          return 0;
        }
        
        /// <summary>
        /// All four fields must match exactly; the floats are compared with plain != and no
        /// tolerance.
        /// </summary>
        public override bool Equals(object obj) {
          SpellDropSettings other = obj as SpellDropSettings;
          if (other == null) return false;
          if (spellId_ != other.spellId_) return false;
          if (dropChance_ != other.dropChance_) return false;
          if (bossDropChance_ != other.bossDropChance_) return false;
          if (capacityLimit_ != other.capacityLimit_) return false;
          return true;
        }
        
        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("spellId", true, spellId_, writer);
          PrintField("dropChance", true, dropChance_, writer);
          PrintField("bossDropChance", true, bossDropChance_, writer);
          PrintField("capacityLimit", true, capacityLimit_, writer);
        }
      }
      
      /// <summary>
      /// Middle level of the tree: one level number and the spell settings that apply at that
      /// level.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class DropSettingsForLevel : proto::GeneratedMessageLite<DropSettingsForLevel> {
        private static readonly DropSettingsForLevel defaultInstance = new DropSettingsForLevel();
        
        private DropSettingsForLevel() { dropSettings_ = proto::ReadOnlyCollectionsCache.Get<global::Sh.Settings.PortalSpellDrops.Types.SpellDropSettings>(); }
        public DropSettingsForLevel(proto::ICodedInputStream input, proto::ExtensionRegistry extensionRegistry) {
          uint tag;
          // Tag 8 is field 1 (level) as a varint and tag 18 is field 2 (spell settings)
          // length-delimited.
          while (input.ReadTag(out tag)) {
            switch(tag) {
              case 0: {
                throw proto::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (proto::WireFormat.IsEndGroupTag(tag)) {
                  return;
                }
                ParseUnknownField(input, extensionRegistry, tag);
                break;
              }
              case 8: {
                input.ReadInt32(out level_);
                break;
              }
              case 18: {
                dropSettings_ = input.ReadMessageArray<global::Sh.Settings.PortalSpellDrops.Types.SpellDropSettings>(tag, global::Sh.Settings.PortalSpellDrops.Types.SpellDropSettings.DefaultInstance, extensionRegistry);
                break;
              }
            }
          }
          // Without field 2, dropSettings_ gets the shared empty collection so its Count is
          // readable.
          if (dropSettings_ == null) { dropSettings_ = proto::ReadOnlyCollectionsCache.Get<global::Sh.Settings.PortalSpellDrops.Types.SpellDropSettings>(); }
        }
        static DropSettingsForLevel() {
          object.ReferenceEquals(global::Sh.Settings.Proto.Portal.Descriptor, null);
        }
        
        
        public override proto::IMessageLite Create(proto::ICodedInputStream input, proto::ExtensionRegistry extensionRegistry) {
          return new DropSettingsForLevel(input, extensionRegistry);
        }
        
        public static DropSettingsForLevel DefaultInstance {
          get { return defaultInstance; }
        }
        
        public override DropSettingsForLevel DefaultInstanceForType {
          get { return DefaultInstance; }
        }
        
        
        private int level_;
        public int Level {
          get { return level_; }
          private set { level_ = value; }
        }
        
        /// <summary>
        /// Reads Count directly, which depends on the constructors having set a non-null
        /// collection.
        /// </summary>
        public bool DropSettingsNullOrEmpty {
          get { return dropSettings_.Count == 0; }
        }
        private sco::ReadOnlyCollection<global::Sh.Settings.PortalSpellDrops.Types.SpellDropSettings> dropSettings_;
        public sco::ReadOnlyCollection<global::Sh.Settings.PortalSpellDrops.Types.SpellDropSettings> DropSettingsList {
          get { return dropSettings_; }
        }
        
        /// <summary>
        /// Level is always written; an empty spell list emits no bytes.
        /// </summary>
        public override void WriteTo(proto::ICodedOutputStream output) {
          CalcSerializedSize();
          output.WriteInt32(1, Level);
          if (dropSettings_ != null && dropSettings_.Count > 0) {
            output.WriteMessageArray(2, dropSettings_);
          }
        }
        
        /// <summary>
        /// A null list becomes the shared empty collection; a non-null one is wrapped without
        /// copying.
        /// </summary>
        public DropSettingsForLevel(int _level, scg::IList<global::Sh.Settings.PortalSpellDrops.Types.SpellDropSettings> _dropSettings = null) {
          level_ = _level;
          dropSettings_ = _dropSettings != null ? new sco::ReadOnlyCollection<global::Sh.Settings.PortalSpellDrops.Types.SpellDropSettings>(_dropSettings) : proto::ReadOnlyCollectionsCache.Get<global::Sh.Settings.PortalSpellDrops.Types.SpellDropSettings>();
        }
        public override int SerializedSize {
          get { return CalcSerializedSize(); }
        }
        
        /// <summary>
        /// With the 14-byte spell setting from SpellDropSettings, each entry adds 1 + 1 + 14 = 16.
        /// Level 2 with two such entries gives 2 + 16 + 16 = 34, the figure used in the outer size
        /// example.
        /// </summary>
        private int CalcSerializedSize() {
          int size_ = 0;
          size_ += proto::CodedOutputStream.ComputeInt32Size(1, Level);
          if (dropSettings_ != null) {
            foreach (global::Sh.Settings.PortalSpellDrops.Types.SpellDropSettings element in dropSettings_) {
              size_ += proto::CodedOutputStream.ComputeMessageSize(2, element);
            }
          }
          return size_;
        }
        
        public override int GetHashCode() {
          return 0;
        }
        
        /// <summary>
        /// Level compares first, then the spell settings pairwise in order; lists that are the same
        /// object skip the loop.
        /// </summary>
        public override bool Equals(object obj) {
          DropSettingsForLevel other = obj as DropSettingsForLevel;
          if (other == null) return false;
          if (level_ != other.level_) return false;
          if (dropSettings_ != other.dropSettings_) {
            if (dropSettings_.Count != other.dropSettings_.Count) { return false; }
            for (int ix = 0; ix < dropSettings_.Count; ix++) {
              if (!dropSettings_[ix].Equals(other.dropSettings_[ix])) { return false; }
            }
          }
          return true;
        }
        
        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("level", true, level_, writer);
          PrintField("dropSettings", dropSettings_, writer);
        }
      }
      
    }
  }
  
}

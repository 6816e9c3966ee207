/*
 * Pairs an integer level with a nested AbilityEntry message and encodes both as a lite protocol
 * buffer. The stream constructor reads field 1 as a varint into the level and field 2 as an
 * embedded AbilityEntry, which stays null when absent. WriteTo and CalcSerializedSize always
 * include the level but skip the entry when it is null, so the written bytes and the computed size
 * agree.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
namespace Sh.Settings {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class MobAbilityInfo : pb::GeneratedMessageLite<MobAbilityInfo> {
    /// <summary>
    /// The shared default has level 0 and a null AbilityEntry.
    /// </summary>
    private static readonly MobAbilityInfo defaultInstance = new MobAbilityInfo();
    private int level_;
    private Sh.Settings.AbilityEntry abilityEntry_;

    private MobAbilityInfo() { }

    public MobAbilityInfo(
        int _level,
        Sh.Settings.AbilityEntry _abilityEntry) {
      this.level_ = _level;
      this.abilityEntry_ = _abilityEntry;
    }

    public MobAbilityInfo(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch(tag) {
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
          // Tag 8 is field 1 as a varint, (1 << 3) | 0. Tag 18 is field 2 as a length-delimited
          // embedded message, (2 << 3) | 2.
          case 8: {
            input.ReadInt32(out level_);
            break;
          }
          case 18: {
            // The embedded bytes are parsed with AbilityEntry.DefaultInstance as the template. If
            // field 2 occurs again, the later entry replaces this one.
            abilityEntry_ = input.ReadMessage<global::Sh.Settings.AbilityEntry>(global::Sh.Settings.AbilityEntry.DefaultInstance, extensionRegistry);
            break;
          }
        }
      }

    }
    #region Static Extension Registration
    static MobAbilityInfo() { 
      // Forces the BattleSettings descriptor class to initialise first; the result of
      // ReferenceEquals is unused.
      object.ReferenceEquals(global::Sh.Settings.Proto.BattleSettings.Descriptor, null);
    }
    #endregion

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new MobAbilityInfo(input, extensionRegistry);
    }

    public static MobAbilityInfo DefaultInstance {
      get {
        return defaultInstance;
      }
    }

    public override MobAbilityInfo DefaultInstanceForType {
      get {
        return DefaultInstance;
      }
    }
    
    public int Level {
      get { return level_; }
      private set { level_ = value; }
    }
    public Sh.Settings.AbilityEntry AbilityEntry {
      get { return abilityEntry_; }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      // The level is written even when it is zero. A negative level is sign-extended by the int32
      // varint encoding and takes ten bytes.
      output.WriteInt32(1, (int) Level);
      if (abilityEntry_ != null) {
        output.WriteMessage(2, abilityEntry_);
      }
    }

    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }

    
    private int CalcSerializedSize() {
      int size = 0;
      // Example: level 3 with no entry costs 1 tag byte + 1 varint byte = 2 bytes.
      size += pb::CodedOutputStream.ComputeInt32Size(1, (int) Level);
      if (abilityEntry_ != null) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, abilityEntry_);
      }
      return size;
    }

    public override int GetHashCode() {
      return 0;
    }

    public override bool Equals(object obj) {
      MobAbilityInfo other = obj as MobAbilityInfo;
      if (other == null) {
        return false;
      }
      if (level_ != other.level_) return false;
      // When either entry is null, the two match only if both are null; otherwise
      // AbilityEntry.Equals decides.
      if ((abilityEntry_ == null || other.abilityEntry_ == null) ? abilityEntry_ != other.abilityEntry_ : !abilityEntry_.Equals(other.abilityEntry_)) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("level", true, level_, writer);
      PrintField("abilityEntry", true, abilityEntry_, writer);
    }
  }
  
}
#endregion
#pragma warning restore 1591, 0612

/*
 * Message listing per-battle-type durations plus a fallback default duration; each per-type entry
 * is the nested BattleDuration message. Parsing builds the outer list with ReadMessageArray, which
 * calls BattleDuration's stream constructor for each element. When field 1 never appears, a shared
 * empty collection takes its place. WriteTo, CalcSerializedSize, Equals and PrintTo at both levels
 * agree on field order and presence, so a change to one must be repeated in the others. Nothing
 * here picks a duration for a given battle type; the list is only carried, sized and compared.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class BattleSettings : pb::GeneratedMessageLite<BattleSettings> {
    private static readonly BattleSettings defaultInstance = new BattleSettings();

    /// <summary>
    /// Never null after any constructor, so Count can be read without a check.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.BattleSettings.Types.BattleDuration> battleDurations_;
    /// <summary>
    /// Read from tag 21 (field 2 as fixed32); stays 0 when absent.
    /// </summary>
    private float defaultBattleDuration_;

    private BattleSettings() {
      // Gives the default instance the shared empty list, so even DefaultInstance keeps the
      // non-null rule.
      battleDurations_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.BattleSettings.Types.BattleDuration>();
    }

    public BattleSettings(
        scg::IList<global::Sh.Settings.BattleSettings.Types.BattleDuration> battleDurations = null,
        float defaultBattleDuration = 0F) {
      // A null argument maps to the shared empty collection. A non-null list is wrapped, not
      // copied, so later changes to it show through BattleDurationsList.
      this.battleDurations_ = battleDurations == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.BattleSettings.Types.BattleDuration>() : new sco::ReadOnlyCollection<global::Sh.Settings.BattleSettings.Types.BattleDuration>(battleDurations);
      this.defaultBattleDuration_ = defaultBattleDuration;
    }

    public BattleSettings(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1, length-delimited. Each element is parsed with
          // BattleDuration.DefaultInstance as prototype and the same extension registry.
          case 10: { battleDurations_ = input.ReadMessageArray<global::Sh.Settings.BattleSettings.Types.BattleDuration>(tag, global::Sh.Settings.BattleSettings.Types.BattleDuration.DefaultInstance, extensionRegistry); break; }
          case 21: { input.ReadFloat(out defaultBattleDuration_); break; }
        }
      }
      // Reached when no field 1 was read; restores the non-null rule before the object is used.
      if (battleDurations_ == null) {
        battleDurations_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.BattleSettings.Types.BattleDuration>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new BattleSettings(input, extensionRegistry);
    }

    public static BattleSettings DefaultInstance { get { return defaultInstance; } }
    public override BattleSettings DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class BattleDuration : pb::GeneratedMessageLite<BattleDuration> {
        /// <summary>
        /// Prototype passed to ReadMessageArray for each parsed element, with battleType at
        /// UNKNOWN_BATTLE_TYPE and duration 0.
        /// </summary>
        private static readonly BattleDuration defaultInstance = new BattleDuration();

        /// <summary>
        /// Starts at UNKNOWN_BATTLE_TYPE, which a parsed entry keeps when its field 1 is missing.
        /// </summary>
        private global::Sh.Settings.BattleType battleType_ = global::Sh.Settings.BattleType.UNKNOWN_BATTLE_TYPE;
        private float duration_;

        private BattleDuration() {
        }

        public BattleDuration(
            global::Sh.Settings.BattleType battleType = global::Sh.Settings.BattleType.UNKNOWN_BATTLE_TYPE,
            float duration = 0F) {
          this.battleType_ = battleType;
          this.duration_ = duration;
        }

        public BattleDuration(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              // Tag 8 is field 1 as a varint enum; tag 21 is field 2 as a fixed32 float.
              case 8: { input.ReadEnum(ref battleType_); break; }
              case 21: { input.ReadFloat(out duration_); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new BattleDuration(input, extensionRegistry);
        }

        public static BattleDuration DefaultInstance { get { return defaultInstance; } }
        public override BattleDuration DefaultInstanceForType { get { return DefaultInstance; } }

        public global::Sh.Settings.BattleType BattleType { get { return battleType_; } }
        public float Duration { get { return duration_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          // Both fields are written unconditionally, so every entry carries its type and duration
          // even at their initial values.
          output.WriteEnum(1, (int) battleType_, battleType_);
          output.WriteFloat(2, duration_);
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        /// <summary>
        /// For a battleType whose number fits in one varint byte (0 to 127) this is 2 + 5 = 7
        /// bytes.
        /// </summary>
        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeEnumSize(1, (int) battleType_);
          size += pb::CodedOutputStream.ComputeFloatSize(2, duration_);
          return size;
        }

        /// <summary>
        /// A constant hash agrees with Equals; entries in hashed collections are then told apart
        /// only by Equals.
        /// </summary>
        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          BattleDuration other = obj as BattleDuration;
          if (other == null) return false;
          if (!battleType_.Equals(other.battleType_)) return false;
          // float.Equals counts two NaN durations as equal, so an entry holding NaN still equals
          // itself.
          if (!duration_.Equals(other.duration_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("battle_type", true, battleType_, writer);
          PrintField("duration", true, duration_, writer);
        }
      }

    }
    #endregion

    /// <summary>
    /// Only Count is checked, since the list is never null.
    /// </summary>
    public bool BattleDurationsNullOrEmpty { get { return battleDurations_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.BattleSettings.Types.BattleDuration> BattleDurationsList { get { return battleDurations_; } }
    public float DefaultBattleDuration { get { return defaultBattleDuration_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // An empty list writes nothing for field 1, while the default duration below is written even
      // when it is 0.
      if (battleDurations_.Count > 0) { output.WriteMessageArray(1, battleDurations_); }
      output.WriteFloat(2, defaultBattleDuration_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Each element adds its tag, its length prefix and its body, so a 7-byte BattleDuration
      // costs 1 + 1 + 7 = 9 bytes. Two such entries plus the 5-byte default duration give 23
      // bytes.
      foreach (global::Sh.Settings.BattleSettings.Types.BattleDuration element in battleDurations_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      size += pb::CodedOutputStream.ComputeFloatSize(2, defaultBattleDuration_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      BattleSettings other = obj as BattleSettings;
      if (other == null) return false;
      if (battleDurations_.Count != other.battleDurations_.Count) return false;
      // Order matters: the same entries in a different order make the settings unequal, and each
      // pair is compared through BattleDuration.Equals.
      for (int ix = 0; ix < battleDurations_.Count; ix++) { if (!object.Equals(battleDurations_[ix], other.battleDurations_[ix])) return false; }
      if (!defaultBattleDuration_.Equals(other.defaultBattleDuration_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Prints the repeated field element by element; the default duration is printed every time,
      // matching its unconditional write.
      PrintField("battle_durations", battleDurations_, writer);
      PrintField("default_battle_duration", true, defaultBattleDuration_, writer);
    }
  }
}

#endregion Designer generated code

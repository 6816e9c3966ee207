/*
 * Describes one required unit stat and a list of HiddenStatValues entries as protocol buffer lite
 * messages. Each entry gives a required value, two lists of UnitStatValue messages, a power number
 * and an optional VariableDamage. The outer parser reads field 1 as an enum and field 2 as a
 * repeated child, and hands each child to the HiddenStatValues parser through its DefaultInstance.
 * That parser passes the UnitStatValue and VariableDamage parts on to their own types. At each
 * level WriteTo and CalcSerializedSize walk the same fields in the same order and must stay in
 * step. Scalars and the enum are always written, empty lists are skipped, and a null message field
 * is left out.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class HiddenStatsSettings : pb::GeneratedMessageLite<HiddenStatsSettings> {
    private static readonly HiddenStatsSettings defaultInstance = new HiddenStatsSettings();

    /// <summary>
    /// Starts at UNKNOWN_UNIT_STAT and keeps that value when the stream has no tag 8; WriteTo still
    /// writes it as the enum's integer value.
    /// </summary>
    private global::Sh.Settings.UnitStat requiredStat_ = global::Sh.Settings.UnitStat.UNKNOWN_UNIT_STAT;
    /// <summary>
    /// Repeated field 2; like the inner lists, it is never left null by any constructor.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.HiddenStatsSettings.Types.HiddenStatValues> hiddenStats_;

    private HiddenStatsSettings() {
      hiddenStats_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.HiddenStatsSettings.Types.HiddenStatValues>();
    }

    public HiddenStatsSettings(
        global::Sh.Settings.UnitStat requiredStat = global::Sh.Settings.UnitStat.UNKNOWN_UNIT_STAT,
        scg::IList<global::Sh.Settings.HiddenStatsSettings.Types.HiddenStatValues> hiddenStats = null) {
      this.requiredStat_ = requiredStat;
      // ReadOnlyCollection wraps the given list without copying it, so later changes to that list
      // show through; null gives an empty collection.
      this.hiddenStats_ = hiddenStats == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.HiddenStatsSettings.Types.HiddenStatValues>() : new sco::ReadOnlyCollection<global::Sh.Settings.HiddenStatsSettings.Types.HiddenStatValues>(hiddenStats);
    }

    public HiddenStatsSettings(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 8 is field 1 with the varint wire type, carrying the enum as its integer value.
          case 8: { input.ReadEnum(ref requiredStat_); break; }
          // Tag 18 is field 2, length-delimited: (2 << 3) | 2. The returned collection replaces
          // the field.
          case 18: { hiddenStats_ = input.ReadMessageArray<global::Sh.Settings.HiddenStatsSettings.Types.HiddenStatValues>(tag, global::Sh.Settings.HiddenStatsSettings.Types.HiddenStatValues.DefaultInstance, extensionRegistry); break; }
        }
      }
      // Needed when no tag 18 arrived, because this constructor does not preset the list.
      if (hiddenStats_ == null) {
        hiddenStats_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.HiddenStatsSettings.Types.HiddenStatValues>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new HiddenStatsSettings(input, extensionRegistry);
    }

    public static HiddenStatsSettings DefaultInstance { get { return defaultInstance; } }
    public override HiddenStatsSettings DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class HiddenStatValues : pb::GeneratedMessageLite<HiddenStatValues> {
        private static readonly HiddenStatValues defaultInstance = new HiddenStatValues();

        /// <summary>
        /// Fields 1 to 5 in order. The two lists are repeated fields 2 and 3, and
        /// noWeaponDamageModifier_ stays null when field 5 is absent, which WriteTo, the size count
        /// and PrintTo all test for.
        /// </summary>
        private int requiredStatValue_;
        private sco::ReadOnlyCollection<global::Sh.Settings.UnitStatValue> stats_;
        private sco::ReadOnlyCollection<global::Sh.Settings.UnitStatValue> antiStats_;
        private int power_;
        private global::Sh.Settings.VariableDamage noWeaponDamageModifier_;

        private HiddenStatValues() {
          stats_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.UnitStatValue>();
          antiStats_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.UnitStatValue>();
        }

        /// <summary>
        /// Every parameter is optional; omitted lists become empty collections, and an omitted
        /// modifier stays null, so field 5 is left out when writing.
        /// </summary>
        public HiddenStatValues(
            int requiredStatValue = 0,
            scg::IList<global::Sh.Settings.UnitStatValue> stats = null,
            scg::IList<global::Sh.Settings.UnitStatValue> antiStats = null,
            int power = 0,
            global::Sh.Settings.VariableDamage noWeaponDamageModifier = null) {
          this.requiredStatValue_ = requiredStatValue;
          this.stats_ = stats == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.UnitStatValue>() : new sco::ReadOnlyCollection<global::Sh.Settings.UnitStatValue>(stats);
          this.antiStats_ = antiStats == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.UnitStatValue>() : new sco::ReadOnlyCollection<global::Sh.Settings.UnitStatValue>(antiStats);
          this.power_ = power;
          this.noWeaponDamageModifier_ = noWeaponDamageModifier;
        }

        /// <summary>
        /// Tags follow (field &lt;&lt; 3) | wire type: 8 and 32 are varint fields 1 and 4, while
        /// 18, 26 and 42 are length-delimited fields 2, 3 and 5.
        /// </summary>
        public HiddenStatValues(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              case 8: { input.ReadInt32(out requiredStatValue_); break; }
              case 18: { stats_ = input.ReadMessageArray<global::Sh.Settings.UnitStatValue>(tag, global::Sh.Settings.UnitStatValue.DefaultInstance, extensionRegistry); break; }
              case 26: { antiStats_ = input.ReadMessageArray<global::Sh.Settings.UnitStatValue>(tag, global::Sh.Settings.UnitStatValue.DefaultInstance, extensionRegistry); break; }
              case 32: { input.ReadInt32(out power_); break; }
              // Field 5 is a single message, so a later tag 42 replaces the earlier value rather
              // than adding to it.
              case 42: { noWeaponDamageModifier_ = input.ReadMessage(global::Sh.Settings.VariableDamage.DefaultInstance, extensionRegistry); break; }
            }
          }
          // Each list needs its own fallback, because a stream may carry either list, both or
          // neither.
          if (stats_ == null) {
            stats_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.UnitStatValue>();
          }
          if (antiStats_ == null) {
            antiStats_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.UnitStatValue>();
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new HiddenStatValues(input, extensionRegistry);
        }

        public static HiddenStatValues DefaultInstance { get { return defaultInstance; } }
        public override HiddenStatValues DefaultInstanceForType { get { return DefaultInstance; } }

        public int RequiredStatValue { get { return requiredStatValue_; } }
        /// <summary>
        /// Count alone is enough here because every constructor leaves both lists non-null.
        /// </summary>
        public bool StatsNullOrEmpty { get { return stats_.Count == 0; } }
        public sco::ReadOnlyCollection<global::Sh.Settings.UnitStatValue> StatsList { get { return stats_; } }
        public bool AntiStatsNullOrEmpty { get { return antiStats_.Count == 0; } }
        public sco::ReadOnlyCollection<global::Sh.Settings.UnitStatValue> AntiStatsList { get { return antiStats_; } }
        public int Power { get { return power_; } }
        public global::Sh.Settings.VariableDamage NoWeaponDamageModifier { get { return noWeaponDamageModifier_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          // requiredStatValue_ and power_ are written even when 0, while empty lists and a null
          // modifier write nothing, so a default entry serializes to just the two ints.
          output.WriteInt32(1, requiredStatValue_);
          if (stats_.Count > 0) { output.WriteMessageArray(2, stats_); }
          if (antiStats_.Count > 0) { output.WriteMessageArray(3, antiStats_); }
          output.WriteInt32(4, power_);
          if (noWeaponDamageModifier_ != null) { output.WriteMessage(5, noWeaponDamageModifier_); }
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          // Example: requiredStatValue 50 and power 0 with nothing else cost 1 + 1 bytes for field
          // 1 and 1 + 1 for field 4, 4 bytes in all; each list element adds its tag, a length
          // prefix and its own size.
          size += pb::CodedOutputStream.ComputeInt32Size(1, requiredStatValue_);
          foreach (global::Sh.Settings.UnitStatValue element in stats_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
          foreach (global::Sh.Settings.UnitStatValue element in antiStats_) { size += pb::CodedOutputStream.ComputeMessageSize(3, element); }
          size += pb::CodedOutputStream.ComputeInt32Size(4, power_);
          if (noWeaponDamageModifier_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(5, noWeaponDamageModifier_); }
          return size;
        }

        /// <summary>
        /// A constant hash keeps equal entries hashing alike.
        /// </summary>
        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          HiddenStatValues other = obj as HiddenStatValues;
          if (other == null) return false;
          // Fields are compared in order and the method stops at the first difference. List
          // elements are compared by position, and object.Equals treats two null modifiers as
          // equal.
          if (!requiredStatValue_.Equals(other.requiredStatValue_)) return false;
          if (stats_.Count != other.stats_.Count) return false;
          for (int ix = 0; ix < stats_.Count; ix++) { if (!object.Equals(stats_[ix], other.stats_[ix])) return false; }
          if (antiStats_.Count != other.antiStats_.Count) return false;
          for (int ix = 0; ix < antiStats_.Count; ix++) { if (!object.Equals(antiStats_[ix], other.antiStats_[ix])) return false; }
          if (!power_.Equals(other.power_)) return false;
          if (!object.Equals(noWeaponDamageModifier_, other.noWeaponDamageModifier_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("required_stat_value", true, requiredStatValue_, writer);
          PrintField("stats", stats_, writer);
          PrintField("anti_stats", antiStats_, writer);
          PrintField("power", true, power_, writer);
          // The flag prints the modifier only when it is set, while required_stat_value and power
          // always print.
          PrintField("no_weapon_damage_modifier", noWeaponDamageModifier_ != null, noWeaponDamageModifier_, writer);
        }
      }

    }
    #endregion

    public global::Sh.Settings.UnitStat RequiredStat { get { return requiredStat_; } }
    public bool HiddenStatsNullOrEmpty { get { return hiddenStats_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.HiddenStatsSettings.Types.HiddenStatValues> HiddenStatsList { get { return hiddenStats_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // The enum goes out under field 1 even at UNKNOWN_UNIT_STAT; the int cast gives the number
      // written, and the same cast feeds ComputeEnumSize below.
      output.WriteEnum(1, (int) requiredStat_, requiredStat_);
      if (hiddenStats_.Count > 0) { output.WriteMessageArray(2, hiddenStats_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Example: an enum value of 3 with no entries costs 1 tag byte + 1 varint byte = 2 bytes.
      size += pb::CodedOutputStream.ComputeEnumSize(1, (int) requiredStat_);
      foreach (global::Sh.Settings.HiddenStatsSettings.Types.HiddenStatValues element in hiddenStats_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      HiddenStatsSettings other = obj as HiddenStatsSettings;
      if (other == null) return false;
      if (!requiredStat_.Equals(other.requiredStat_)) return false;
      if (hiddenStats_.Count != other.hiddenStats_.Count) return false;
      // Entry order matters, so the same HiddenStatValues in another order make two settings
      // unequal.
      for (int ix = 0; ix < hiddenStats_.Count; ix++) { if (!object.Equals(hiddenStats_[ix], other.hiddenStats_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("required_stat", true, requiredStat_, writer);
      PrintField("hidden_stats", hiddenStats_, writer);
    }
  }
}

#endregion Designer generated code

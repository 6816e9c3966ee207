/*
 * Carries PvP settings as an immutable protobuf-lite message: a repeated list of per-throne-grade
 * entries, each with a grade, a food price and an optional ChangeOpponentInfo that holds its own
 * food price and a cooldown in seconds. The stream constructors read nested messages through
 * ReadMessage and ReadMessageArray, passing each nested type's DefaultInstance as the prototype.
 * WriteTo and CalcSerializedSize walk the same fields in the same order, so SerializedSize matches
 * the bytes written.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class PvpSettings : pb::GeneratedMessageLite<PvpSettings> {
    private static readonly PvpSettings defaultInstance = new PvpSettings();
    static PvpSettings() {
      // Reading the Descriptor property forces static initialization of Proto.PvpSettings; the
      // result of the comparison is discarded.
      object.ReferenceEquals(global::Sh.Settings.Proto.PvpSettings.Descriptor, null);
    }

    /// <summary>
    /// Outside the stream constructor this is set to a non-null collection, and the shared empty
    /// one from ReadOnlyCollectionsCache stands for no entries.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.PvpSettings.Types.SettingsByThroneGrade> settingsByThroneGrade_;

    private PvpSettings() {
      settingsByThroneGrade_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.PvpSettings.Types.SettingsByThroneGrade>();
    }

    public PvpSettings(
        scg::IList<global::Sh.Settings.PvpSettings.Types.SettingsByThroneGrade> settingsByThroneGrade = null) {
      // ReadOnlyCollection wraps the caller's list rather than copying it, so later changes to
      // that list show through this message; null becomes the cached empty collection.
      this.settingsByThroneGrade_ = settingsByThroneGrade == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.PvpSettings.Types.SettingsByThroneGrade>() : new sco::ReadOnlyCollection<global::Sh.Settings.PvpSettings.Types.SettingsByThroneGrade>(settingsByThroneGrade);
    }

    public PvpSettings(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      // ReadTag returns false at the end of input. Tag 10 is field 1 with length-delimited wire
      // type (1 << 3 | 2). A zero tag is rejected because field number 0 is invalid, and
      // unrecognised tags go to ParseUnknownField.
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
          // The field takes the collection that ReadMessageArray returns, with
          // SettingsByThroneGrade.DefaultInstance as the element prototype.
          case 10: { settingsByThroneGrade_ = input.ReadMessageArray<global::Sh.Settings.PvpSettings.Types.SettingsByThroneGrade>(tag, global::Sh.Settings.PvpSettings.Types.SettingsByThroneGrade.DefaultInstance, extensionRegistry); break; }
        }
      }
      // If field 1 never appeared, the field is still null here. Swapping in the cached empty
      // collection lets Count-based members such as WriteTo, Equals and
      // SettingsByThroneGradeNullOrEmpty run without a null check.
      if (settingsByThroneGrade_ == null) {
        settingsByThroneGrade_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.PvpSettings.Types.SettingsByThroneGrade>();
      }
    }

    /// <summary>
    /// Builds a fresh instance from a stream, so code holding only an instance such as
    /// DefaultInstance can parse another of the same type.
    /// </summary>
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new PvpSettings(input, extensionRegistry);
    }

    public static PvpSettings DefaultInstance { get { return defaultInstance; } }
    public override PvpSettings DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class SettingsByThroneGrade : pb::GeneratedMessageLite<SettingsByThroneGrade> {
        private static readonly SettingsByThroneGrade defaultInstance = new SettingsByThroneGrade();
        static SettingsByThroneGrade() {
          object.ReferenceEquals(global::Sh.Settings.Proto.PvpSettings.Descriptor, null);
        }

        private int throneGrade_;
        private int foodPrice_;
        /// <summary>
        /// Null means absent: WriteTo and CalcSerializedSize skip field 3, and Equals treats two
        /// nulls as equal.
        /// </summary>
        private global::Sh.Settings.PvpSettings.Types.ChangeOpponentInfo changeOpponentInfo_;

        private SettingsByThroneGrade() {
        }

        public SettingsByThroneGrade(
            int throneGrade = 0,
            int foodPrice = 0,
            global::Sh.Settings.PvpSettings.Types.ChangeOpponentInfo changeOpponentInfo = null) {
          this.throneGrade_ = throneGrade;
          this.foodPrice_ = foodPrice;
          this.changeOpponentInfo_ = changeOpponentInfo;
        }

        /// <summary>
        /// Tags 8 and 16 are fields 1 and 2 as varints, and 26 is field 3 as a length-delimited
        /// message. Fields missing from the stream keep 0 and null.
        /// </summary>
        public SettingsByThroneGrade(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              case 8: { input.ReadInt32(out throneGrade_); break; }
              case 16: { input.ReadInt32(out foodPrice_); break; }
              case 26: { changeOpponentInfo_ = input.ReadMessage(global::Sh.Settings.PvpSettings.Types.ChangeOpponentInfo.DefaultInstance, extensionRegistry); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new SettingsByThroneGrade(input, extensionRegistry);
        }

        public static SettingsByThroneGrade DefaultInstance { get { return defaultInstance; } }
        public override SettingsByThroneGrade DefaultInstanceForType { get { return DefaultInstance; } }

        public int ThroneGrade { get { return throneGrade_; } }
        public int FoodPrice { get { return foodPrice_; } }
        public global::Sh.Settings.PvpSettings.Types.ChangeOpponentInfo ChangeOpponentInfo { get { return changeOpponentInfo_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          // Grade and food price are written even when 0, so the smallest encoding is 4 bytes.
          // With ChangeOpponentInfo(0, 0) attached, field 3 adds 1 tag byte, 1 length byte and 4
          // body bytes, giving 10 in total.
          output.WriteInt32(1, throneGrade_);
          output.WriteInt32(2, foodPrice_);
          if (changeOpponentInfo_ != null) { output.WriteMessage(3, changeOpponentInfo_); }
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        /// <summary>
        /// Must mirror WriteTo field for field. An Int32 costs its tag byte plus a varint, so a
        /// negative value such as -1 takes 1 + 10 = 11 bytes, because it is sign-extended to 64
        /// bits.
        /// </summary>
        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeInt32Size(1, throneGrade_);
          size += pb::CodedOutputStream.ComputeInt32Size(2, foodPrice_);
          if (changeOpponentInfo_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(3, changeOpponentInfo_); }
          return size;
        }

        /// <summary>
        /// Every instance hashes to 0, which is consistent with Equals because equal messages share
        /// that hash.
        /// </summary>
        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          SettingsByThroneGrade other = obj as SettingsByThroneGrade;
          if (other == null) return false;
          if (!throneGrade_.Equals(other.throneGrade_)) return false;
          if (!foodPrice_.Equals(other.foodPrice_)) return false;
          // object.Equals handles null on either side and otherwise calls
          // ChangeOpponentInfo.Equals.
          if (!object.Equals(changeOpponentInfo_, other.changeOpponentInfo_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("throne_grade", true, throneGrade_, writer);
          PrintField("food_price", true, foodPrice_, writer);
          PrintField("change_opponent_info", changeOpponentInfo_ != null, changeOpponentInfo_, writer);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class ChangeOpponentInfo : pb::GeneratedMessageLite<ChangeOpponentInfo> {
        private static readonly ChangeOpponentInfo defaultInstance = new ChangeOpponentInfo();
        static ChangeOpponentInfo() {
          object.ReferenceEquals(global::Sh.Settings.Proto.PvpSettings.Descriptor, null);
        }

        private int foodPrice_;
        private int cooldownSec_;

        private ChangeOpponentInfo() {
        }

        public ChangeOpponentInfo(
            int foodPrice = 0,
            int cooldownSec = 0) {
          this.foodPrice_ = foodPrice;
          this.cooldownSec_ = cooldownSec;
        }

        public ChangeOpponentInfo(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              case 8: { input.ReadInt32(out foodPrice_); break; }
              case 16: { input.ReadInt32(out cooldownSec_); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new ChangeOpponentInfo(input, extensionRegistry);
        }

        public static ChangeOpponentInfo DefaultInstance { get { return defaultInstance; } }
        public override ChangeOpponentInfo DefaultInstanceForType { get { return DefaultInstance; } }

        public int FoodPrice { get { return foodPrice_; } }
        public int CooldownSec { get { return cooldownSec_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          // Both fields are always written, so ChangeOpponentInfo(0, 0) encodes as tag 8, 0, tag
          // 16, 0: 4 bytes.
          output.WriteInt32(1, foodPrice_);
          output.WriteInt32(2, cooldownSec_);
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        /// <summary>
        /// Matches WriteTo. A food price of 300 needs a 2-byte varint, so (300, 60) gives 3 + 2 = 5
        /// bytes.
        /// </summary>
        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeInt32Size(1, foodPrice_);
          size += pb::CodedOutputStream.ComputeInt32Size(2, cooldownSec_);
          return size;
        }

        public override int GetHashCode() { return 0; }

        /// <summary>
        /// Compares both values; null or a different type is unequal.
        /// </summary>
        public override bool Equals(object obj) {
          ChangeOpponentInfo other = obj as ChangeOpponentInfo;
          if (other == null) return false;
          if (!foodPrice_.Equals(other.foodPrice_)) return false;
          if (!cooldownSec_.Equals(other.cooldownSec_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("food_price", true, foodPrice_, writer);
          PrintField("cooldown_sec", true, cooldownSec_, writer);
        }
      }

    }
    #endregion

    /// <summary>
    /// True when the list has no entries. It relies on the field being non-null rather than
    /// checking for null.
    /// </summary>
    public bool SettingsByThroneGradeNullOrEmpty { get { return settingsByThroneGrade_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.PvpSettings.Types.SettingsByThroneGrade> SettingsByThroneGradeList { get { return settingsByThroneGrade_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // An empty list writes nothing, so an empty PvpSettings serializes to 0 bytes.
      if (settingsByThroneGrade_.Count > 0) { output.WriteMessageArray(1, settingsByThroneGrade_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Each element carries its own tag and length prefix. With one 10-byte SettingsByThroneGrade,
    /// the total is 1 + 1 + 10 = 12.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      foreach (global::Sh.Settings.PvpSettings.Types.SettingsByThroneGrade element in settingsByThroneGrade_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      PvpSettings other = obj as PvpSettings;
      if (other == null) return false;
      // The lists must match in length and then element by element in order, so the same entries
      // in a different order are unequal.
      if (settingsByThroneGrade_.Count != other.settingsByThroneGrade_.Count) return false;
      for (int ix = 0; ix < settingsByThroneGrade_.Count; ix++) { if (!object.Equals(settingsByThroneGrade_[ix], other.settingsByThroneGrade_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("settings_by_throne_grade", settingsByThroneGrade_, writer);
    }
  }
}

#endregion Designer generated code

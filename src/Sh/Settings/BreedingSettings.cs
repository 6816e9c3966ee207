/*
 * Carries breeding timings (three integer times) and a list of per-throne-grade rows, and converts
 * them to and from the protocol buffer wire format. An instance is filled either by the value
 * constructor or by the stream constructor, which reads one tag after another. After that, the
 * fields are exposed only through getters. WriteTo and CalcSerializedSize walk the same fields in
 * the same order under the same conditions, so SerializedSize matches the bytes WriteTo emits. The
 * nested SettingsByThroneGrade rows follow the same pattern and are parsed with their
 * DefaultInstance as the prototype.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  /// <summary>
  /// Fields are set only by a constructor. The shared defaultInstance comes from the private
  /// constructor, with every integer at 0.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class BreedingSettings : pb::GeneratedMessageLite<BreedingSettings> {
    private static readonly BreedingSettings defaultInstance = new BreedingSettings();

    private int standTime_;
    private int talkTime_;
    private int breedingTime_;
    /// <summary>
    /// Once a constructor finishes normally this is never null, because a missing list is replaced
    /// by the cached collection. That matters because Count is read in several places without a
    /// null check.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.BreedingSettings.Types.SettingsByThroneGrade> settingsByThroneGrade_;

    private BreedingSettings() {
      settingsByThroneGrade_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.BreedingSettings.Types.SettingsByThroneGrade>();
    }

    /// <summary>
    /// A non-null list is wrapped in a ReadOnlyCollection, which reads through to the caller's list
    /// instead of copying it, so later edits to that list show up here.
    /// </summary>
    public BreedingSettings(
        int standTime = 0,
        int talkTime = 0,
        int breedingTime = 0,
        scg::IList<global::Sh.Settings.BreedingSettings.Types.SettingsByThroneGrade> settingsByThroneGrade = null) {
      this.standTime_ = standTime;
      this.talkTime_ = talkTime;
      this.breedingTime_ = breedingTime;
      this.settingsByThroneGrade_ = settingsByThroneGrade == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.BreedingSettings.Types.SettingsByThroneGrade>() : new sco::ReadOnlyCollection<global::Sh.Settings.BreedingSettings.Types.SettingsByThroneGrade>(settingsByThroneGrade);
    }

    /// <summary>
    /// Each tag is the field number shifted left three bits, ORed with the wire type. So 8, 16 and
    /// 24 are fields 1 to 3 as varints, and 34 (4 &lt;&lt; 3 | 2) is field 4 as a length-delimited
    /// message.
    /// </summary>
    public BreedingSettings(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          // Zero is never a valid tag, so parsing stops with an exception.
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag closes this message. Any other unknown tag goes to
            // ParseUnknownField, which consumes its bytes so the loop can read on.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          case 8: { input.ReadInt32(out standTime_); break; }
          case 16: { input.ReadInt32(out talkTime_); break; }
          case 24: { input.ReadInt32(out breedingTime_); break; }
          case 34: { settingsByThroneGrade_ = input.ReadMessageArray<global::Sh.Settings.BreedingSettings.Types.SettingsByThroneGrade>(tag, global::Sh.Settings.BreedingSettings.Types.SettingsByThroneGrade.DefaultInstance, extensionRegistry); break; }
        }
      }
      // This constructor does not run the private one, so if the stream had no field 4 the list
      // would still be null here.
      if (settingsByThroneGrade_ == null) {
        settingsByThroneGrade_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.BreedingSettings.Types.SettingsByThroneGrade>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new BreedingSettings(input, extensionRegistry);
    }

    public static BreedingSettings DefaultInstance { get { return defaultInstance; } }
    public override BreedingSettings DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// A grade number and a pregnancy cooldown in seconds, both int32 and 0 by default. Rows are
      /// read through ReadMessageArray.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class SettingsByThroneGrade : pb::GeneratedMessageLite<SettingsByThroneGrade> {
        private static readonly SettingsByThroneGrade defaultInstance = new SettingsByThroneGrade();

        private int throneGrade_;
        private int pregnancyCooldownSec_;

        private SettingsByThroneGrade() {
        }

        public SettingsByThroneGrade(
            int throneGrade = 0,
            int pregnancyCooldownSec = 0) {
          this.throneGrade_ = throneGrade;
          this.pregnancyCooldownSec_ = pregnancyCooldownSec;
        }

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
              case 16: { input.ReadInt32(out pregnancyCooldownSec_); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new SettingsByThroneGrade(input, extensionRegistry);
        }

        public static SettingsByThroneGrade DefaultInstance { get { return defaultInstance; } }
        public override SettingsByThroneGrade DefaultInstanceForType { get { return DefaultInstance; } }

        public int ThroneGrade { get { return throneGrade_; } }
        public int PregnancyCooldownSec { get { return pregnancyCooldownSec_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          output.WriteInt32(1, throneGrade_);
          output.WriteInt32(2, pregnancyCooldownSec_);
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        /// <summary>
        /// Each field costs a one-byte tag plus a varint. For example, grade 3 and cooldown 600
        /// give (1 + 1) + (1 + 2) = 5 bytes. A negative int32 takes ten varint bytes.
        /// </summary>
        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeInt32Size(1, throneGrade_);
          size += pb::CodedOutputStream.ComputeInt32Size(2, pregnancyCooldownSec_);
          return size;
        }

        /// <summary>
        /// Every instance hashes to 0, which stays consistent with Equals for any field values.
        /// </summary>
        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          SettingsByThroneGrade other = obj as SettingsByThroneGrade;
          if (other == null) return false;
          if (!throneGrade_.Equals(other.throneGrade_)) return false;
          if (!pregnancyCooldownSec_.Equals(other.pregnancyCooldownSec_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("throne_grade", true, throneGrade_, writer);
          PrintField("pregnancy_cooldown_sec", true, pregnancyCooldownSec_, writer);
        }
      }

    }
    #endregion

    public int StandTime { get { return standTime_; } }
    public int TalkTime { get { return talkTime_; } }
    public int BreedingTime { get { return breedingTime_; } }
    public bool SettingsByThroneGradeNullOrEmpty { get { return settingsByThroneGrade_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.BreedingSettings.Types.SettingsByThroneGrade> SettingsByThroneGradeList { get { return settingsByThroneGrade_; } }

    /// <summary>
    /// The integers are written even when 0. The list is written only when it has rows, and the
    /// size code counts one field-4 message per row.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, standTime_);
      output.WriteInt32(2, talkTime_);
      output.WriteInt32(3, breedingTime_);
      if (settingsByThroneGrade_.Count > 0) { output.WriteMessageArray(4, settingsByThroneGrade_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// For example, stand 5, talk 0, breeding 300 and no rows give 2 + 2 + (1 + 2) = 7 bytes, since
    /// 300 needs two varint bytes. Each row adds a tag, a length prefix and its own size.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, standTime_);
      size += pb::CodedOutputStream.ComputeInt32Size(2, talkTime_);
      size += pb::CodedOutputStream.ComputeInt32Size(3, breedingTime_);
      foreach (global::Sh.Settings.BreedingSettings.Types.SettingsByThroneGrade element in settingsByThroneGrade_) { size += pb::CodedOutputStream.ComputeMessageSize(4, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    /// <summary>
    /// Rows are compared by position through their own Equals, so the same rows in a different
    /// order make two messages unequal.
    /// </summary>
    public override bool Equals(object obj) {
      BreedingSettings other = obj as BreedingSettings;
      if (other == null) return false;
      if (!standTime_.Equals(other.standTime_)) return false;
      if (!talkTime_.Equals(other.talkTime_)) return false;
      if (!breedingTime_.Equals(other.breedingTime_)) return false;
      if (settingsByThroneGrade_.Count != other.settingsByThroneGrade_.Count) return false;
      for (int ix = 0; ix < settingsByThroneGrade_.Count; ix++) { if (!object.Equals(settingsByThroneGrade_[ix], other.settingsByThroneGrade_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("stand_time", true, standTime_, writer);
      PrintField("talk_time", true, talkTime_, writer);
      PrintField("breeding_time", true, breedingTime_, writer);
      PrintField("settings_by_throne_grade", settingsByThroneGrade_, writer);
    }
  }
}

#endregion Designer generated code

/*
 * Clan donation limits as a tree of immutable protocol buffer messages. The outer message carries
 * a per-day and a per-bid piece count plus a list of GradeSetting entries. Each GradeSetting holds
 * a grade, a bid cooldown and a list of ResourceDonateSetting entries, and each of those names a
 * ResourceType with a piece count and a piece size. Parsing runs top down: each stream constructor
 * hands its nested tags to ReadMessageArray with the child's DefaultInstance as the prototype.
 * Writing and sizing recurse the same way, so every WriteTo must stay in step with its
 * CalcSerializedSize.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Welrevel.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ClanDonateSettings : pb::GeneratedMessageLite<ClanDonateSettings> {
    private static readonly ClanDonateSettings defaultInstance = new ClanDonateSettings();
    /// <summary>
    /// The comparison result is discarded. Reading Clan.Descriptor only makes sure Clan's static
    /// constructor has run before this type is used.
    /// </summary>
    static ClanDonateSettings() {
      object.ReferenceEquals(global::Welrevel.Settings.Clan.Descriptor, null);
    }

    private int maxDonatePiecesCountPerDay_;
    private int maxDonatePiecesCountPerBid_;
    /// <summary>
    /// Never null after construction. It ends up as the parsed list, a wrapper around the caller's
    /// list, or the shared empty collection.
    /// </summary>
    private sco::ReadOnlyCollection<global::Welrevel.Settings.ClanDonateSettings.Types.GradeSetting> settingsPerGrade_;

    private ClanDonateSettings() {
      settingsPerGrade_ = pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.ClanDonateSettings.Types.GradeSetting>();
    }

    public ClanDonateSettings(
        int maxDonatePiecesCountPerDay = 0,
        int maxDonatePiecesCountPerBid = 0,
        scg::IList<global::Welrevel.Settings.ClanDonateSettings.Types.GradeSetting> settingsPerGrade = null) {
      this.maxDonatePiecesCountPerDay_ = maxDonatePiecesCountPerDay;
      this.maxDonatePiecesCountPerBid_ = maxDonatePiecesCountPerBid;
      // The ReadOnlyCollection wraps the given list without copying it, so changes the caller
      // later makes to that list show through here.
      this.settingsPerGrade_ = settingsPerGrade == null ? pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.ClanDonateSettings.Types.GradeSetting>() : new sco::ReadOnlyCollection<global::Welrevel.Settings.ClanDonateSettings.Types.GradeSetting>(settingsPerGrade);
    }

    public ClanDonateSettings(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tags 8 and 16 are varint fields 1 and 2. Tag 26 is field 3, a length-delimited
          // GradeSetting, parsed with GradeSetting.DefaultInstance as the prototype and assigned
          // to settingsPerGrade_.
          case 8: { input.ReadInt32(out maxDonatePiecesCountPerDay_); break; }
          case 16: { input.ReadInt32(out maxDonatePiecesCountPerBid_); break; }
          case 26: { settingsPerGrade_ = input.ReadMessageArray<global::Welrevel.Settings.ClanDonateSettings.Types.GradeSetting>(tag, global::Welrevel.Settings.ClanDonateSettings.Types.GradeSetting.DefaultInstance, extensionRegistry); break; }
        }
      }
      // The field stays null when no tag 26 arrives, because this constructor does not set it
      // beforehand. The shared empty collection keeps later Count reads from throwing.
      if (settingsPerGrade_ == null) {
        settingsPerGrade_ = pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.ClanDonateSettings.Types.GradeSetting>();
      }
    }

    /// <summary>
    /// Builds a fresh message from the stream and reads nothing from this instance, so calling it
    /// on DefaultInstance works.
    /// </summary>
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ClanDonateSettings(input, extensionRegistry);
    }

    public static ClanDonateSettings DefaultInstance { get { return defaultInstance; } }
    public override ClanDonateSettings DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class GradeSetting : pb::GeneratedMessageLite<GradeSetting> {
        /// <summary>
        /// Built by the private constructor, so its list is the shared empty collection and both
        /// ints are zero. DefaultInstance hands out this one object.
        /// </summary>
        private static readonly GradeSetting defaultInstance = new GradeSetting();
        static GradeSetting() {
          object.ReferenceEquals(global::Welrevel.Settings.Clan.Descriptor, null);
        }

        /// <summary>
        /// Read under tag 8 with no range enforced, so any int32 from the stream is kept.
        /// </summary>
        private int grade_;
        private sco::ReadOnlyCollection<global::Welrevel.Settings.ClanDonateSettings.Types.ResourceDonateSetting> resourceDonateSetting_;
        /// <summary>
        /// Read as a varint under tag 24, field 3, and kept as given, with no check that it is zero
        /// or positive.
        /// </summary>
        private int donateBidCdSec_;

        private GradeSetting() {
          resourceDonateSetting_ = pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.ClanDonateSettings.Types.ResourceDonateSetting>();
        }

        public GradeSetting(
            int grade = 0,
            scg::IList<global::Welrevel.Settings.ClanDonateSettings.Types.ResourceDonateSetting> resourceDonateSetting = null,
            int donateBidCdSec = 0) {
          this.grade_ = grade;
          // For the optional list argument, null becomes the shared empty collection; any other
          // list is wrapped, not copied.
          this.resourceDonateSetting_ = resourceDonateSetting == null ? pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.ClanDonateSettings.Types.ResourceDonateSetting>() : new sco::ReadOnlyCollection<global::Welrevel.Settings.ClanDonateSettings.Types.ResourceDonateSetting>(resourceDonateSetting);
          this.donateBidCdSec_ = donateBidCdSec;
        }

        public GradeSetting(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          uint tag;
          while (input.ReadTag(out tag)) {
            // Tag 8 is field 1 as a varint, 18 is field 2 holding length-delimited
            // ResourceDonateSetting entries, and 24 is field 3 as a varint. Tag 0 throws because
            // no field has number 0.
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
              case 8: { input.ReadInt32(out grade_); break; }
              case 18: { resourceDonateSetting_ = input.ReadMessageArray<global::Welrevel.Settings.ClanDonateSettings.Types.ResourceDonateSetting>(tag, global::Welrevel.Settings.ClanDonateSettings.Types.ResourceDonateSetting.DefaultInstance, extensionRegistry); break; }
              case 24: { input.ReadInt32(out donateBidCdSec_); break; }
            }
          }
          // Same fallback as the outer message: without tag 18 the list stays null until here.
          if (resourceDonateSetting_ == null) {
            resourceDonateSetting_ = pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.ClanDonateSettings.Types.ResourceDonateSetting>();
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new GradeSetting(input, extensionRegistry);
        }

        public static GradeSetting DefaultInstance { get { return defaultInstance; } }
        public override GradeSetting DefaultInstanceForType { get { return DefaultInstance; } }

        public int Grade { get { return grade_; } }
        public bool ResourceDonateSettingNullOrEmpty { get { return resourceDonateSetting_.Count == 0; } }
        public sco::ReadOnlyCollection<global::Welrevel.Settings.ClanDonateSettings.Types.ResourceDonateSetting> ResourceDonateSettingList { get { return resourceDonateSetting_; } }
        public int DonateBidCdSec { get { return donateBidCdSec_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          output.WriteInt32(1, grade_);
          // The list is written only when non-empty, between fields 1 and 3, so the bytes come out
          // in field-number order. An empty list writes nothing under field 2.
          if (resourceDonateSetting_.Count > 0) { output.WriteMessageArray(2, resourceDonateSetting_); }
          output.WriteInt32(3, donateBidCdSec_);
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeInt32Size(1, grade_);
          // Each element adds the size of one field-2 entry holding that message. An empty list
          // adds 0, matching the write that WriteTo skips.
          foreach (global::Welrevel.Settings.ClanDonateSettings.Types.ResourceDonateSetting element in resourceDonateSetting_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
          size += pb::CodedOutputStream.ComputeInt32Size(3, donateBidCdSec_);
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          GradeSetting other = obj as GradeSetting;
          if (other == null) return false;
          if (!grade_.Equals(other.grade_)) return false;
          if (resourceDonateSetting_.Count != other.resourceDonateSetting_.Count) return false;
          // Entries compare pairwise by index through their own Equals, so order counts.
          for (int ix = 0; ix < resourceDonateSetting_.Count; ix++) { if (!object.Equals(resourceDonateSetting_[ix], other.resourceDonateSetting_[ix])) return false; }
          if (!donateBidCdSec_.Equals(other.donateBidCdSec_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          // Both ints print even when zero, because their flag is always true.
          PrintField("grade", true, grade_, writer);
          PrintField("resource_donate_setting", resourceDonateSetting_, writer);
          PrintField("donate_bid_cd_sec", true, donateBidCdSec_, writer);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class ResourceDonateSetting : pb::GeneratedMessageLite<ResourceDonateSetting> {
        private static readonly ResourceDonateSetting defaultInstance = new ResourceDonateSetting();
        static ResourceDonateSetting() {
          object.ReferenceEquals(global::Welrevel.Settings.Clan.Descriptor, null);
        }

        /// <summary>
        /// The initializer runs for every constructor, so a stream without tag 8 leaves MANA, the
        /// same value the public constructor defaults to.
        /// </summary>
        private global::Welrevel.Settings.ResourceType resourceType_ = global::Welrevel.Settings.ResourceType.MANA;
        private int donatePiecesCount_;
        private int donatePieceSize_;

        private ResourceDonateSetting() {
        }

        public ResourceDonateSetting(
            global::Welrevel.Settings.ResourceType resourceType = global::Welrevel.Settings.ResourceType.MANA,
            int donatePiecesCount = 0,
            int donatePieceSize = 0) {
          this.resourceType_ = resourceType;
          this.donatePiecesCount_ = donatePiecesCount;
          this.donatePieceSize_ = donatePieceSize;
        }

        public ResourceDonateSetting(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              // Tag 8 is field 1, read as an enum varint into resourceType_ by ref. Tags 16 and 24
              // are the varint fields 2 and 3.
              case 8: { input.ReadEnum(ref resourceType_); break; }
              case 16: { input.ReadInt32(out donatePiecesCount_); break; }
              case 24: { input.ReadInt32(out donatePieceSize_); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new ResourceDonateSetting(input, extensionRegistry);
        }

        public static ResourceDonateSetting DefaultInstance { get { return defaultInstance; } }
        public override ResourceDonateSetting DefaultInstanceForType { get { return DefaultInstance; } }

        public global::Welrevel.Settings.ResourceType ResourceType { get { return resourceType_; } }
        public int DonatePiecesCount { get { return donatePiecesCount_; } }
        public int DonatePieceSize { get { return donatePieceSize_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          // Passes both the numeric value used for encoding and the enum itself. The size counted
          // below uses only the number.
          output.WriteEnum(1, (int) resourceType_, resourceType_);
          output.WriteInt32(2, donatePiecesCount_);
          output.WriteInt32(3, donatePieceSize_);
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          // ComputeEnumSize takes the int cast, matching the number WriteTo encodes. For example,
          // an enum number below 128 costs one tag byte plus one varint byte.
          size += pb::CodedOutputStream.ComputeEnumSize(1, (int) resourceType_);
          size += pb::CodedOutputStream.ComputeInt32Size(2, donatePiecesCount_);
          // For example, donatePiecesCount 5 adds 2 bytes, while donatePieceSize 300 adds 3, since
          // 300 needs a two-byte varint.
          size += pb::CodedOutputStream.ComputeInt32Size(3, donatePieceSize_);
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          ResourceDonateSetting other = obj as ResourceDonateSetting;
          if (other == null) return false;
          // All three fields must match, with the enum compared by its value.
          if (!resourceType_.Equals(other.resourceType_)) return false;
          if (!donatePiecesCount_.Equals(other.donatePiecesCount_)) return false;
          if (!donatePieceSize_.Equals(other.donatePieceSize_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("resource_type", true, resourceType_, writer);
          PrintField("donate_pieces_count", true, donatePiecesCount_, writer);
          PrintField("donate_piece_size", true, donatePieceSize_, writer);
        }
      }

    }
    #endregion

    public int MaxDonatePiecesCountPerDay { get { return maxDonatePiecesCountPerDay_; } }
    public int MaxDonatePiecesCountPerBid { get { return maxDonatePiecesCountPerBid_; } }
    /// <summary>
    /// True when the list is empty. The list is never null after construction, so the null case in
    /// the name does not arise.
    /// </summary>
    public bool SettingsPerGradeNullOrEmpty { get { return settingsPerGrade_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Welrevel.Settings.ClanDonateSettings.Types.GradeSetting> SettingsPerGradeList { get { return settingsPerGrade_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, maxDonatePiecesCountPerDay_);
      output.WriteInt32(2, maxDonatePiecesCountPerBid_);
      // Fields 1 and 2 are always written, even as zero, while field 3 appears only for a
      // non-empty list.
      if (settingsPerGrade_.Count > 0) { output.WriteMessageArray(3, settingsPerGrade_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, maxDonatePiecesCountPerDay_);
      size += pb::CodedOutputStream.ComputeInt32Size(2, maxDonatePiecesCountPerBid_);
      // Each GradeSetting's size already includes its ResourceDonateSetting entries, so this sum
      // covers the whole tree.
      foreach (global::Welrevel.Settings.ClanDonateSettings.Types.GradeSetting element in settingsPerGrade_) { size += pb::CodedOutputStream.ComputeMessageSize(3, element); }
      return size;
    }

    /// <summary>
    /// Constant for all instances, which keeps it consistent with Equals.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ClanDonateSettings other = obj as ClanDonateSettings;
      if (other == null) return false;
      if (!maxDonatePiecesCountPerDay_.Equals(other.maxDonatePiecesCountPerDay_)) return false;
      if (!maxDonatePiecesCountPerBid_.Equals(other.maxDonatePiecesCountPerBid_)) return false;
      if (settingsPerGrade_.Count != other.settingsPerGrade_.Count) return false;
      // GradeSetting entries compare in order through their Equals, which in turn compares each
      // ResourceDonateSetting list.
      for (int ix = 0; ix < settingsPerGrade_.Count; ix++) { if (!object.Equals(settingsPerGrade_[ix], other.settingsPerGrade_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("max_donate_pieces_count_per_day", true, maxDonatePiecesCountPerDay_, writer);
      PrintField("max_donate_pieces_count_per_bid", true, maxDonatePiecesCountPerBid_, writer);
      PrintField("settings_per_grade", settingsPerGrade_, writer);
    }
  }
}

#endregion Designer generated code

/*
 * Holds one invasion setting: an integer id, a list of per-throne-grade entries, an optional
 * profile of four strings and an optional completed-zones point count. An instance is built either
 * from values through the public constructor or from a coded stream by the stream constructor,
 * which reads tags until the input ends or an end-group tag appears. After construction it is read
 * only through properties. WriteTo emits fields 1 to 4 in order, and CalcSerializedSize adds up
 * the same fields under the same conditions, so the two must change together. The three nested
 * types repeat this read, write, size, compare and print pattern for their own fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Invasion : pb::GeneratedMessageLite<Invasion> {
    /// <summary>
    /// Shared instance built by the private constructor, with id 0, the cached collection, and null
    /// profile and point count; DefaultInstance and DefaultInstanceForType both return it.
    /// </summary>
    private static readonly Invasion defaultInstance = new Invasion();
    /// <summary>
    /// Reading the Descriptor field forces the static initialization of Proto.Invasion before this
    /// type is first used; the result of the comparison is discarded.
    /// </summary>
    static Invasion() {
      object.ReferenceEquals(global::Sh.Settings.Proto.Invasion.Descriptor, null);
    }

    private int id_;
    /// <summary>
    /// Never null once any constructor has finished, which is why
    /// InvasionSettingsForThroneGradeNullOrEmpty, WriteTo and Equals only test Count.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.Invasion.Types.InvasionSettingsForThroneGrade> invasionSettingsForThroneGrade_;
    /// <summary>
    /// Null when field 3 was neither supplied nor present in the stream; WriteTo,
    /// CalcSerializedSize and PrintTo all skip it then.
    /// </summary>
    private global::Sh.Settings.Invasion.Types.InvasionSettingProfile settingProfile_;
    /// <summary>
    /// Null when field 4 is absent, with the same skipping as the profile.
    /// </summary>
    private global::Sh.Settings.Invasion.Types.CompletedZonesPointCount completedZonesPointCount_;

    /// <summary>
    /// Only used for the shared default instance; it sets the list so that even that instance never
    /// holds a null collection.
    /// </summary>
    private Invasion() {
      invasionSettingsForThroneGrade_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Invasion.Types.InvasionSettingsForThroneGrade>();
    }

    public Invasion(
        int id = 0,
        scg::IList<global::Sh.Settings.Invasion.Types.InvasionSettingsForThroneGrade> invasionSettingsForThroneGrade = null,
        global::Sh.Settings.Invasion.Types.InvasionSettingProfile settingProfile = null,
        global::Sh.Settings.Invasion.Types.CompletedZonesPointCount completedZonesPointCount = null) {
      this.id_ = id;
      // ReadOnlyCollection wraps the caller's list rather than copying it, so later changes to
      // that list show through this message; a null argument gets the cached collection instead.
      this.invasionSettingsForThroneGrade_ = invasionSettingsForThroneGrade == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Invasion.Types.InvasionSettingsForThroneGrade>() : new sco::ReadOnlyCollection<global::Sh.Settings.Invasion.Types.InvasionSettingsForThroneGrade>(invasionSettingsForThroneGrade);
      this.settingProfile_ = settingProfile;
      this.completedZonesPointCount_ = completedZonesPointCount;
    }

    /// <summary>
    /// Fields not yet seen keep their C# defaults of 0 or null. A field that appears twice is
    /// overwritten by the later value, because each case assigns rather than merges.
    /// </summary>
    public Invasion(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          // Tag 0 would mean field number 0, which the wire format never uses, so the parse stops
          // with an exception instead of looping on bad input.
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          // Listed before the numbered cases but reached only for tags none of them match, since
          // case order does not affect matching in C#. An end-group tag ends this message at once
          // and leaves the rest of the stream to the caller; any other unknown tag is handed to
          // ParseUnknownField so the loop can go on to the next one.
          default: {
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          // Tag 8 is field 1 with wire type 0 (varint): 1 << 3 | 0 = 8.
          case 8: { input.ReadInt32(out id_); break; }
          // Tag 18 is field 2 with wire type 2 (length-delimited): 2 << 3 | 2 = 18. The tag is
          // passed so ReadMessageArray knows which repeated elements to read, and each element is
          // parsed against the InvasionSettingsForThroneGrade prototype.
          case 18: { invasionSettingsForThroneGrade_ = input.ReadMessageArray<global::Sh.Settings.Invasion.Types.InvasionSettingsForThroneGrade>(tag, global::Sh.Settings.Invasion.Types.InvasionSettingsForThroneGrade.DefaultInstance, extensionRegistry); break; }
          // Tag 26 = 3 << 3 | 2; the profile is an embedded, length-delimited message.
          case 26: { settingProfile_ = input.ReadMessage(global::Sh.Settings.Invasion.Types.InvasionSettingProfile.DefaultInstance, extensionRegistry); break; }
          // Tag 34 = 4 << 3 | 2, the point-count message.
          case 34: { completedZonesPointCount_ = input.ReadMessage(global::Sh.Settings.Invasion.Types.CompletedZonesPointCount.DefaultInstance, extensionRegistry); break; }
        }
      }
      // The loop assigns the list only when tag 18 occurs, so without this fallback a message
      // lacking field 2 would keep a null field and every later Count would throw.
      if (invasionSettingsForThroneGrade_ == null) {
        invasionSettingsForThroneGrade_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Invasion.Types.InvasionSettingsForThroneGrade>();
      }
    }

    /// <summary>
    /// Factory called through a prototype such as DefaultInstance; it only runs the stream
    /// constructor and shares no state with the instance it is called on.
    /// </summary>
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new Invasion(input, extensionRegistry);
    }

    public static Invasion DefaultInstance { get { return defaultInstance; } }
    public override Invasion DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Pairs a throne grade with a food price, both int32 fields numbered 1 and 2, and holds no
      /// nested messages.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class InvasionSettingsForThroneGrade : pb::GeneratedMessageLite<InvasionSettingsForThroneGrade> {
        private static readonly InvasionSettingsForThroneGrade defaultInstance = new InvasionSettingsForThroneGrade();
        static InvasionSettingsForThroneGrade() {
          object.ReferenceEquals(global::Sh.Settings.Proto.Invasion.Descriptor, null);
        }

        private int throneGrade_;
        private int foodPrice_;

        private InvasionSettingsForThroneGrade() {
        }

        public InvasionSettingsForThroneGrade(
            int throneGrade = 0,
            int foodPrice = 0) {
          this.throneGrade_ = throneGrade;
          this.foodPrice_ = foodPrice;
        }

        public InvasionSettingsForThroneGrade(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              // Tag 8 = 1 << 3 | 0, the throne grade as a varint.
              case 8: { input.ReadInt32(out throneGrade_); break; }
              // Tag 16 = 2 << 3 | 0, the food price as a varint.
              case 16: { input.ReadInt32(out foodPrice_); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new InvasionSettingsForThroneGrade(input, extensionRegistry);
        }

        public static InvasionSettingsForThroneGrade DefaultInstance { get { return defaultInstance; } }
        public override InvasionSettingsForThroneGrade DefaultInstanceForType { get { return DefaultInstance; } }

        public int ThroneGrade { get { return throneGrade_; } }
        public int FoodPrice { get { return foodPrice_; } }

        /// <summary>
        /// Both ints are written even when 0, unlike the null-guarded fields elsewhere; a zero
        /// still costs 2 bytes, one tag byte and one varint byte.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          output.WriteInt32(1, throneGrade_);
          output.WriteInt32(2, foodPrice_);
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        /// <summary>
        /// Example: throne grade 3 and food price 300 give 2 + 3 = 5 bytes, since 300 needs two
        /// varint bytes. A negative int32 takes 10 varint bytes, so -1 costs 11.
        /// </summary>
        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeInt32Size(1, throneGrade_);
          size += pb::CodedOutputStream.ComputeInt32Size(2, foodPrice_);
          return size;
        }

        /// <summary>
        /// A constant hash agrees with Equals for any field values, at the cost of every instance
        /// landing in the same hash bucket.
        /// </summary>
        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          InvasionSettingsForThroneGrade other = obj as InvasionSettingsForThroneGrade;
          if (other == null) return false;
          if (!throneGrade_.Equals(other.throneGrade_)) return false;
          if (!foodPrice_.Equals(other.foodPrice_)) return false;
          return true;
        }

        /// <summary>
        /// The int fields pass true so they always print, matching WriteTo, which always writes
        /// them.
        /// </summary>
        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("throne_grade", true, throneGrade_, writer);
          PrintField("food_price", true, foodPrice_, writer);
        }
      }

      /// <summary>
      /// Four optional strings, fields 1 to 4, all length-delimited; null means the field is
      /// absent.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class InvasionSettingProfile : pb::GeneratedMessageLite<InvasionSettingProfile> {
        private static readonly InvasionSettingProfile defaultInstance = new InvasionSettingProfile();
        static InvasionSettingProfile() {
          object.ReferenceEquals(global::Sh.Settings.Proto.Invasion.Descriptor, null);
        }

        private string title_;
        private string description_;
        private string info_;
        private string icon_;

        private InvasionSettingProfile() {
        }

        public InvasionSettingProfile(
            string title = null,
            string description = null,
            string info = null,
            string icon = null) {
          this.title_ = title;
          this.description_ = description;
          this.info_ = info;
          this.icon_ = icon;
        }

        public InvasionSettingProfile(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              // Tags 10, 18, 26 and 34 are fields 1 to 4 with wire type 2: 1 << 3 | 2 = 10, and
              // each further field adds 8.
              case 10: { input.ReadString(out title_); break; }
              case 18: { input.ReadString(out description_); break; }
              case 26: { input.ReadString(out info_); break; }
              case 34: { input.ReadString(out icon_); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new InvasionSettingProfile(input, extensionRegistry);
        }

        public static InvasionSettingProfile DefaultInstance { get { return defaultInstance; } }
        public override InvasionSettingProfile DefaultInstanceForType { get { return DefaultInstance; } }

        public string Title { get { return title_; } }
        public string Description { get { return description_; } }
        public string Info { get { return info_; } }
        public string Icon { get { return icon_; } }

        /// <summary>
        /// Only null is skipped; every non-null string is written with its tag and length.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          if (title_ != null) { output.WriteString(1, title_); }
          if (description_ != null) { output.WriteString(2, description_); }
          if (info_ != null) { output.WriteString(3, info_); }
          if (icon_ != null) { output.WriteString(4, icon_); }
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        /// <summary>
        /// Each present string costs a tag byte, a length varint and its UTF-8 bytes; a 5-byte
        /// title under field 1 costs 1 + 1 + 5 = 7.
        /// </summary>
        private int CalcSerializedSize() {
          int size = 0;
          if (title_ != null) { size += pb::CodedOutputStream.ComputeStringSize(1, title_); }
          if (description_ != null) { size += pb::CodedOutputStream.ComputeStringSize(2, description_); }
          if (info_ != null) { size += pb::CodedOutputStream.ComputeStringSize(3, info_); }
          if (icon_ != null) { size += pb::CodedOutputStream.ComputeStringSize(4, icon_); }
          return size;
        }

        public override int GetHashCode() { return 0; }

        /// <summary>
        /// object.Equals treats two nulls as equal, a null and a non-null as unequal, and compares
        /// strings by value.
        /// </summary>
        public override bool Equals(object obj) {
          InvasionSettingProfile other = obj as InvasionSettingProfile;
          if (other == null) return false;
          if (!object.Equals(title_, other.title_)) return false;
          if (!object.Equals(description_, other.description_)) return false;
          if (!object.Equals(info_, other.info_)) return false;
          if (!object.Equals(icon_, other.icon_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("title", title_ != null, title_, writer);
          PrintField("description", description_ != null, description_, writer);
          PrintField("info", info_ != null, info_, writer);
          PrintField("icon", icon_ != null, icon_, writer);
        }
      }

      /// <summary>
      /// Wraps a single int32 total point count, field 1.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class CompletedZonesPointCount : pb::GeneratedMessageLite<CompletedZonesPointCount> {
        private static readonly CompletedZonesPointCount defaultInstance = new CompletedZonesPointCount();
        static CompletedZonesPointCount() {
          object.ReferenceEquals(global::Sh.Settings.Proto.Invasion.Descriptor, null);
        }

        private int totalPointCount_;

        private CompletedZonesPointCount() {
        }

        public CompletedZonesPointCount(
            int totalPointCount = 0) {
          this.totalPointCount_ = totalPointCount;
        }

        public CompletedZonesPointCount(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              // Tag 8 = 1 << 3 | 0.
              case 8: { input.ReadInt32(out totalPointCount_); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new CompletedZonesPointCount(input, extensionRegistry);
        }

        public static CompletedZonesPointCount DefaultInstance { get { return defaultInstance; } }
        public override CompletedZonesPointCount DefaultInstanceForType { get { return DefaultInstance; } }

        public int TotalPointCount { get { return totalPointCount_; } }

        /// <summary>
        /// Always written, so an instance with a total of 0 still serializes to 2 bytes.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          output.WriteInt32(1, totalPointCount_);
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeInt32Size(1, totalPointCount_);
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          CompletedZonesPointCount other = obj as CompletedZonesPointCount;
          if (other == null) return false;
          if (!totalPointCount_.Equals(other.totalPointCount_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("total_point_count", true, totalPointCount_, writer);
        }
      }

    }
    #endregion

    public int Id { get { return id_; } }
    /// <summary>
    /// True when the list has no elements. The field is never null, so despite the name only Count
    /// is tested.
    /// </summary>
    public bool InvasionSettingsForThroneGradeNullOrEmpty { get { return invasionSettingsForThroneGrade_.Count == 0; } }
    /// <summary>
    /// A read-only view: callers cannot add or remove elements through it.
    /// </summary>
    public sco::ReadOnlyCollection<global::Sh.Settings.Invasion.Types.InvasionSettingsForThroneGrade> InvasionSettingsForThroneGradeList { get { return invasionSettingsForThroneGrade_; } }
    public global::Sh.Settings.Invasion.Types.InvasionSettingProfile SettingProfile { get { return settingProfile_; } }
    public global::Sh.Settings.Invasion.Types.CompletedZonesPointCount CompletedZonesPointCount { get { return completedZonesPointCount_; } }

    /// <summary>
    /// Field 1 is written unconditionally, the list only when it has elements, and the two messages
    /// only when non-null. CalcSerializedSize follows the same conditions; if they differ,
    /// SerializedSize disagrees with the bytes written.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, id_);
      if (invasionSettingsForThroneGrade_.Count > 0) { output.WriteMessageArray(2, invasionSettingsForThroneGrade_); }
      if (settingProfile_ != null) { output.WriteMessage(3, settingProfile_); }
      if (completedZonesPointCount_ != null) { output.WriteMessage(4, completedZonesPointCount_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Recomputed on every SerializedSize read, with no caching. Example: id 7 and one element (3,
    /// 300) give 2 bytes for the id, plus 1 tag byte, 1 length byte and the element's 5 bytes, so 9
    /// in total.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
      // An empty list adds nothing, so unlike WriteTo no Count guard is needed here.
      foreach (global::Sh.Settings.Invasion.Types.InvasionSettingsForThroneGrade element in invasionSettingsForThroneGrade_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
      if (settingProfile_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(3, settingProfile_); }
      if (completedZonesPointCount_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(4, completedZonesPointCount_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    /// <summary>
    /// Compares fields in declaration order and stops at the first difference.
    /// </summary>
    public override bool Equals(object obj) {
      Invasion other = obj as Invasion;
      if (other == null) return false;
      if (!id_.Equals(other.id_)) return false;
      // Lists are compared by length, then element by element in order, so the same elements in
      // another order count as unequal.
      if (invasionSettingsForThroneGrade_.Count != other.invasionSettingsForThroneGrade_.Count) return false;
      for (int ix = 0; ix < invasionSettingsForThroneGrade_.Count; ix++) { if (!object.Equals(invasionSettingsForThroneGrade_[ix], other.invasionSettingsForThroneGrade_[ix])) return false; }
      if (!object.Equals(settingProfile_, other.settingProfile_)) return false;
      if (!object.Equals(completedZonesPointCount_, other.completedZonesPointCount_)) return false;
      return true;
    }

    /// <summary>
    /// The list overload of PrintField takes no presence flag, unlike the single-value calls around
    /// it.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
      PrintField("invasion_settings_for_throne_grade", invasionSettingsForThroneGrade_, writer);
      PrintField("setting_profile", settingProfile_ != null, settingProfile_, writer);
      PrintField("completed_zones_point_count", completedZonesPointCount_ != null, completedZonesPointCount_, writer);
    }
  }
}

#endregion Designer generated code

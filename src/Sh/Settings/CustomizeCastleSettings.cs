/*
 * Holds a settings message made of one integer grade and three repeated sub-message lists, and
 * moves it to and from the protocol buffer wire format. Values come either from the value
 * constructor or from the stream constructor, which Create exposes so that parent readers can use
 * DefaultInstance as a prototype. WriteTo and CalcSerializedSize handle fields 1 to 4 in the same
 * order and skip empty lists, so the reported size matches the bytes written.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CustomizeCastleSettings : pb::GeneratedMessageLite<CustomizeCastleSettings> {
    /// <summary>
    /// Built with the private constructor, so the grade is zero and every list is the cached
    /// collection; DefaultInstance and DefaultInstanceForType return it.
    /// </summary>
    private static readonly CustomizeCastleSettings defaultInstance = new CustomizeCastleSettings();

    private int minThroneRoomGrade_;
    private sco::ReadOnlyCollection<global::Sh.Settings.CustomizeCastleCategory> categories_;
    private sco::ReadOnlyCollection<global::Sh.Settings.CustomizeCastleGroup> groups_;
    private sco::ReadOnlyCollection<global::Sh.Settings.CustomizeSourceGroup> sourceGroups_;

    private CustomizeCastleSettings() {
      categories_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.CustomizeCastleCategory>();
      groups_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.CustomizeCastleGroup>();
      sourceGroups_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.CustomizeSourceGroup>();
    }

    /// <summary>
    /// Each non-null list is wrapped in a ReadOnlyCollection rather than copied, so later changes
    /// to the caller's list show through this message; a null list falls back to the cached
    /// collection.
    /// </summary>
    public CustomizeCastleSettings(
        int minThroneRoomGrade = 0,
        scg::IList<global::Sh.Settings.CustomizeCastleCategory> categories = null,
        scg::IList<global::Sh.Settings.CustomizeCastleGroup> groups = null,
        scg::IList<global::Sh.Settings.CustomizeSourceGroup> sourceGroups = null) {
      this.minThroneRoomGrade_ = minThroneRoomGrade;
      this.categories_ = categories == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.CustomizeCastleCategory>() : new sco::ReadOnlyCollection<global::Sh.Settings.CustomizeCastleCategory>(categories);
      this.groups_ = groups == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.CustomizeCastleGroup>() : new sco::ReadOnlyCollection<global::Sh.Settings.CustomizeCastleGroup>(groups);
      this.sourceGroups_ = sourceGroups == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.CustomizeSourceGroup>() : new sco::ReadOnlyCollection<global::Sh.Settings.CustomizeSourceGroup>(sourceGroups);
    }

    /// <summary>
    /// Reads tags until the stream ends. A tag is the field number shifted left three bits plus the
    /// wire type, so 8 is field 1 as a varint and 34 is field 4 as length-delimited data (4
    /// &lt;&lt; 3 | 2). A tag that appears again overwrites the earlier value.
    /// </summary>
    public CustomizeCastleSettings(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag marks the end of this message when it is embedded as a group, so
            // control returns to the caller there.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            // Any other field number goes to ParseUnknownField with the registry, so an unknown
            // field does not stop the rest from being read.
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          case 8: { input.ReadInt32(out minThroneRoomGrade_); break; }
          case 18: { categories_ = input.ReadMessageArray<global::Sh.Settings.CustomizeCastleCategory>(tag, global::Sh.Settings.CustomizeCastleCategory.DefaultInstance, extensionRegistry); break; }
          case 26: { groups_ = input.ReadMessageArray<global::Sh.Settings.CustomizeCastleGroup>(tag, global::Sh.Settings.CustomizeCastleGroup.DefaultInstance, extensionRegistry); break; }
          case 34: { sourceGroups_ = input.ReadMessageArray<global::Sh.Settings.CustomizeSourceGroup>(tag, global::Sh.Settings.CustomizeSourceGroup.DefaultInstance, extensionRegistry); break; }
        }
      }
      // A list whose tag never appeared is still null here because this constructor sets no
      // starting values; this fallback keeps the Count calls in the properties, WriteTo and Equals
      // working.
      if (categories_ == null) {
        categories_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.CustomizeCastleCategory>();
      }
      if (groups_ == null) {
        groups_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.CustomizeCastleGroup>();
      }
      if (sourceGroups_ == null) {
        sourceGroups_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.CustomizeSourceGroup>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new CustomizeCastleSettings(input, extensionRegistry);
    }

    public static CustomizeCastleSettings DefaultInstance { get { return defaultInstance; } }
    public override CustomizeCastleSettings DefaultInstanceForType { get { return DefaultInstance; } }

    public int MinThroneRoomGrade { get { return minThroneRoomGrade_; } }
    public bool CategoriesNullOrEmpty { get { return categories_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.CustomizeCastleCategory> CategoriesList { get { return categories_; } }
    public bool GroupsNullOrEmpty { get { return groups_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.CustomizeCastleGroup> GroupsList { get { return groups_; } }
    public bool SourceGroupsNullOrEmpty { get { return sourceGroups_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.CustomizeSourceGroup> SourceGroupsList { get { return sourceGroups_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // The grade is written even when it is zero, while empty lists are skipped, so an otherwise
      // empty message still costs the field-1 bytes.
      output.WriteInt32(1, minThroneRoomGrade_);
      if (categories_.Count > 0) { output.WriteMessageArray(2, categories_); }
      if (groups_.Count > 0) { output.WriteMessageArray(3, groups_); }
      if (sourceGroups_.Count > 0) { output.WriteMessageArray(4, sourceGroups_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Example: a grade of 5 costs 1 tag byte plus 1 varint byte, 2 in all; a negative grade is
      // sign-extended to ten varint bytes, 11 in all.
      size += pb::CodedOutputStream.ComputeInt32Size(1, minThroneRoomGrade_);
      // Each element adds its own tag, length prefix and body, so an empty list adds nothing,
      // which matches the Count checks in WriteTo.
      foreach (global::Sh.Settings.CustomizeCastleCategory element in categories_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
      foreach (global::Sh.Settings.CustomizeCastleGroup element in groups_) { size += pb::CodedOutputStream.ComputeMessageSize(3, element); }
      foreach (global::Sh.Settings.CustomizeSourceGroup element in sourceGroups_) { size += pb::CodedOutputStream.ComputeMessageSize(4, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      CustomizeCastleSettings other = obj as CustomizeCastleSettings;
      if (other == null) return false;
      if (!minThroneRoomGrade_.Equals(other.minThroneRoomGrade_)) return false;
      if (categories_.Count != other.categories_.Count) return false;
      for (int ix = 0; ix < categories_.Count; ix++) { if (!object.Equals(categories_[ix], other.categories_[ix])) return false; }
      if (groups_.Count != other.groups_.Count) return false;
      for (int ix = 0; ix < groups_.Count; ix++) { if (!object.Equals(groups_[ix], other.groups_[ix])) return false; }
      if (sourceGroups_.Count != other.sourceGroups_.Count) return false;
      for (int ix = 0; ix < sourceGroups_.Count; ix++) { if (!object.Equals(sourceGroups_[ix], other.sourceGroups_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("min_throne_room_grade", true, minThroneRoomGrade_, writer);
      PrintField("categories", categories_, writer);
      PrintField("groups", groups_, writer);
      PrintField("source_groups", sourceGroups_, writer);
    }
  }
}

#endregion Designer generated code

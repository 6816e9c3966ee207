/*
 * Holds one castle customization category as an immutable protocol buffer message. It has a
 * CustomizeCastleType enum in field 1 (default CUSTOMIZE_FLAG), a repeated CustomizeCastleItemInfo
 * list in field 2 and an optional name-lid string in field 3. Values are either passed in directly
 * or decoded from a stream, and the item list falls back to the ReadOnlyCollectionsCache
 * collection if it was never read. WriteTo and CalcSerializedSize cover the same fields in the
 * same order, and Equals compares all three with the items in order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CustomizeCastleCategory : pb::GeneratedMessageLite<CustomizeCastleCategory> {
    private static readonly CustomizeCastleCategory defaultInstance = new CustomizeCastleCategory();

    private global::Sh.Settings.CustomizeCastleType type_ = global::Sh.Settings.CustomizeCastleType.CUSTOMIZE_FLAG;
    private sco::ReadOnlyCollection<global::Sh.Settings.CustomizeCastleItemInfo> items_;
    private string nameLid_;

    private CustomizeCastleCategory() {
      // Non-null item list for the default instance, so Count checks work on it.
      items_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.CustomizeCastleItemInfo>();
    }

    public CustomizeCastleCategory(
        global::Sh.Settings.CustomizeCastleType type = global::Sh.Settings.CustomizeCastleType.CUSTOMIZE_FLAG,
        scg::IList<global::Sh.Settings.CustomizeCastleItemInfo> items = null,
        string nameLid = null) {
      this.type_ = type;
      // A null list becomes the ReadOnlyCollectionsCache collection; otherwise ReadOnlyCollection
      // wraps the caller's list without copying it.
      this.items_ = items == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.CustomizeCastleItemInfo>() : new sco::ReadOnlyCollection<global::Sh.Settings.CustomizeCastleItemInfo>(items);
      this.nameLid_ = nameLid;
    }

    /// <summary>
    /// Tag 8 is the enum in field 1, 18 the item list in field 2, and 26 the name lid in field 3
    /// (field * 8 + 2 for length-delimited).
    /// </summary>
    public CustomizeCastleCategory(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // ReadEnum takes the field by ref, so the type keeps CUSTOMIZE_FLAG unless the reader
          // assigns it.
          case 8: { input.ReadEnum(ref type_); break; }
          case 18: { items_ = input.ReadMessageArray<global::Sh.Settings.CustomizeCastleItemInfo>(tag, global::Sh.Settings.CustomizeCastleItemInfo.DefaultInstance, extensionRegistry); break; }
          case 26: { input.ReadString(out nameLid_); break; }
        }
      }
      // Covers input without field 2, leaving a non-null, zero-count item list.
      if (items_ == null) {
        items_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.CustomizeCastleItemInfo>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new CustomizeCastleCategory(input, extensionRegistry);
    }

    public static CustomizeCastleCategory DefaultInstance { get { return defaultInstance; } }
    public override CustomizeCastleCategory DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.Settings.CustomizeCastleType Type { get { return type_; } }
    public bool ItemsNullOrEmpty { get { return items_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.CustomizeCastleItemInfo> ItemsList { get { return items_; } }
    public string NameLid { get { return nameLid_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Type is always written, even at its default. Items are written only when the list is
      // non-empty, and the name lid only when it is non-null.
      output.WriteEnum(1, (int) type_, type_);
      if (items_.Count > 0) { output.WriteMessageArray(2, items_); }
      if (nameLid_ != null) { output.WriteString(3, nameLid_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Each term matches one write in WriteTo. Every item contributes one tagged, length-prefixed
    /// entry, so an empty list adds 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeEnumSize(1, (int) type_);
      foreach (global::Sh.Settings.CustomizeCastleItemInfo element in items_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
      if (nameLid_ != null) { size += pb::CodedOutputStream.ComputeStringSize(3, nameLid_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      CustomizeCastleCategory other = obj as CustomizeCastleCategory;
      if (other == null) return false;
      if (!type_.Equals(other.type_)) return false;
      if (items_.Count != other.items_.Count) return false;
      // Items are compared pairwise through CustomizeCastleItemInfo's Equals, which checks the id,
      // the obtain rules and the three strings, so the order of the list matters.
      for (int ix = 0; ix < items_.Count; ix++) { if (!object.Equals(items_[ix], other.items_[ix])) return false; }
      if (!object.Equals(nameLid_, other.nameLid_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", true, type_, writer);
      PrintField("items", items_, writer);
      PrintField("name_lid", nameLid_ != null, nameLid_, writer);
    }
  }
}

#endregion Designer generated code

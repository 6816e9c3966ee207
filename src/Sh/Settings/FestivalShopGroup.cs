/*
 * Describes a group in a festival shop as an immutable protocol-buffer message: an integer id, an
 * optional ChestBannerView and an ordered list of FestivalShopCategory entries. Presence of the
 * banner is judged only by whether the reference is null, and HasChestBannerView, WriteTo,
 * CalcSerializedSize and PrintTo all use that same test. The category list is never null: every
 * construction path falls back to the cached empty collection. Parsing reads fields 1 to 3, while
 * writing emits the id always and the other two only when there is something to emit.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class FestivalShopGroup : pb::GeneratedMessageLite<FestivalShopGroup> {
    /// <summary>
    /// Shared empty instance: id 0, no banner and no categories.
    /// </summary>
    private static readonly FestivalShopGroup defaultInstance = new FestivalShopGroup();

    private int id_;
    /// <summary>
    /// Null means absent; nothing else records presence.
    /// </summary>
    private global::Sh.Settings.ChestBannerView chestBannerView_;
    private sco::ReadOnlyCollection<global::Sh.Settings.FestivalShopCategory> categories_;

    private FestivalShopGroup() {
      categories_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FestivalShopCategory>();
    }

    public FestivalShopGroup(
        int id = 0,
        global::Sh.Settings.ChestBannerView chestBannerView = null,
        scg::IList<global::Sh.Settings.FestivalShopCategory> categories = null) {
      this.id_ = id;
      this.chestBannerView_ = chestBannerView;
      // A null list becomes the cached empty collection; a non-null list is wrapped, not copied.
      this.categories_ = categories == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FestivalShopCategory>() : new sco::ReadOnlyCollection<global::Sh.Settings.FestivalShopCategory>(categories);
    }

    public FestivalShopGroup(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 8: { input.ReadInt32(out id_); break; }
          // Tag 18, field 2: a repeated occurrence replaces the earlier banner reference.
          case 18: { chestBannerView_ = input.ReadMessage(global::Sh.Settings.ChestBannerView.DefaultInstance, extensionRegistry); break; }
          // Tag 26 is (3 << 3) | 2: field 3 holding the category messages.
          case 26: { categories_ = input.ReadMessageArray<global::Sh.Settings.FestivalShopCategory>(tag, global::Sh.Settings.FestivalShopCategory.DefaultInstance, extensionRegistry); break; }
        }
      }
      // Reached with null only when field 3 never occurred, because this constructor does not set
      // the list beforehand.
      if (categories_ == null) {
        categories_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FestivalShopCategory>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new FestivalShopGroup(input, extensionRegistry);
    }

    public static FestivalShopGroup DefaultInstance { get { return defaultInstance; } }
    public override FestivalShopGroup DefaultInstanceForType { get { return DefaultInstance; } }

    public int Id { get { return id_; } }
    /// <summary>
    /// Derived from the reference alone, so it agrees with what WriteTo emits.
    /// </summary>
    public bool HasChestBannerView { get { return chestBannerView_ != null; } }
    public global::Sh.Settings.ChestBannerView ChestBannerView { get { return chestBannerView_; } }
    public bool CategoriesNullOrEmpty { get { return categories_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.FestivalShopCategory> CategoriesList { get { return categories_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, id_);
      // The banner is skipped when null, so a parsed copy also reports HasChestBannerView as
      // false.
      if (chestBannerView_ != null) { output.WriteMessage(2, chestBannerView_); }
      if (categories_.Count > 0) { output.WriteMessageArray(3, categories_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
      // Example: id 1 with no banner and no categories gives 2 bytes; each category adds its tag,
      // its length prefix and its own size.
      if (chestBannerView_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(2, chestBannerView_); }
      foreach (global::Sh.Settings.FestivalShopCategory element in categories_) { size += pb::CodedOutputStream.ComputeMessageSize(3, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      FestivalShopGroup other = obj as FestivalShopGroup;
      if (other == null) return false;
      if (!id_.Equals(other.id_)) return false;
      // Two absent banners count as equal; a present one is compared through its own Equals.
      if (!object.Equals(chestBannerView_, other.chestBannerView_)) return false;
      if (categories_.Count != other.categories_.Count) return false;
      for (int ix = 0; ix < categories_.Count; ix++) { if (!object.Equals(categories_[ix], other.categories_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
      // The banner is printed only when present; categories are always passed to PrintField.
      PrintField("chest_banner_view", chestBannerView_ != null, chestBannerView_, writer);
      PrintField("categories", categories_, writer);
    }
  }
}

#endregion Designer generated code

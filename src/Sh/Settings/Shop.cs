/*
 * Represents a shop catalogue as a protocol buffer message made of two repeated fields: category
 * descriptions under field 1 and ShopGood entries under field 2. Both lists are either wrapped
 * from caller lists or read from a stream, then exposed read-only, and each NullOrEmpty property
 * reads the same collection as its List property. Writing, size calculation, equality and printing
 * all handle categories before goods.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Shop : pb::GeneratedMessageLite<Shop> {
    private static readonly Shop defaultInstance = new Shop();
    /// <summary>
    /// Reading Proto.Shop.Descriptor forces that class's static initialization before this type is
    /// used; the comparison result is discarded.
    /// </summary>
    static Shop() {
      object.ReferenceEquals(global::Sh.Settings.Proto.Shop.Descriptor, null);
    }

    private sco::ReadOnlyCollection<global::Sh.Settings.CategoryDescription> categories_;
    private sco::ReadOnlyCollection<global::Sh.Settings.ShopGood> goods_;

    private Shop() {
      categories_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.CategoryDescription>();
      goods_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ShopGood>();
    }

    public Shop(
        scg::IList<global::Sh.Settings.CategoryDescription> categories = null,
        scg::IList<global::Sh.Settings.ShopGood> goods = null) {
      // Caller lists are wrapped, not copied, so changes to them show through; null becomes a
      // cached collection.
      this.categories_ = categories == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.CategoryDescription>() : new sco::ReadOnlyCollection<global::Sh.Settings.CategoryDescription>(categories);
      this.goods_ = goods == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ShopGood>() : new sco::ReadOnlyCollection<global::Sh.Settings.ShopGood>(goods);
    }

    /// <summary>
    /// Tag 10 is field 1 and tag 18 field 2, both length-delimited; both lists start null because
    /// the private constructor is not run.
    /// </summary>
    public Shop(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 10: { categories_ = input.ReadMessageArray<global::Sh.Settings.CategoryDescription>(tag, global::Sh.Settings.CategoryDescription.DefaultInstance, extensionRegistry); break; }
          case 18: { goods_ = input.ReadMessageArray<global::Sh.Settings.ShopGood>(tag, global::Sh.Settings.ShopGood.DefaultInstance, extensionRegistry); break; }
        }
      }
      // Both checks are needed, since either field may be missing from the input.
      if (categories_ == null) {
        categories_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.CategoryDescription>();
      }
      if (goods_ == null) {
        goods_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ShopGood>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new Shop(input, extensionRegistry);
    }

    public static Shop DefaultInstance { get { return defaultInstance; } }
    public override Shop DefaultInstanceForType { get { return DefaultInstance; } }

    public bool CategoriesNullOrEmpty { get { return categories_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.CategoryDescription> CategoriesList { get { return categories_; } }
    public bool GoodsNullOrEmpty { get { return goods_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.ShopGood> GoodsList { get { return goods_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Empty lists are skipped, so an empty shop writes zero bytes.
      if (categories_.Count > 0) { output.WriteMessageArray(1, categories_); }
      if (goods_.Count > 0) { output.WriteMessageArray(2, goods_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      foreach (global::Sh.Settings.CategoryDescription element in categories_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      // Each good is counted with its own tag, length prefix and body; a good's body includes its
      // extension bytes, so extensions raise this total too.
      foreach (global::Sh.Settings.ShopGood element in goods_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      Shop other = obj as Shop;
      if (other == null) return false;
      // Lists are compared by count first, then element by element in order; categories are
      // checked first, so a category mismatch returns without looking at goods.
      if (categories_.Count != other.categories_.Count) return false;
      for (int ix = 0; ix < categories_.Count; ix++) { if (!object.Equals(categories_[ix], other.categories_[ix])) return false; }
      if (goods_.Count != other.goods_.Count) return false;
      for (int ix = 0; ix < goods_.Count; ix++) { if (!object.Equals(goods_[ix], other.goods_[ix])) return false; }
      return true;
    }

    /// <summary>
    /// Both lists are printed through the collection overload, categories first.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("categories", categories_, writer);
      PrintField("goods", goods_, writer);
    }
  }
}

#endregion Designer generated code

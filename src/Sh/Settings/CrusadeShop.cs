/*
 * Holds a crusade shop's settings as an immutable protocol buffer message: an int throne value in
 * field 1 and a repeated list of categories in field 2. Each category is itself a message with an
 * optional name and a repeated list of ShopGood messages. Instances come from three places: the
 * parameter constructor, the stream constructor that decodes wire tags until the input ends, or
 * the shared default instance. WriteTo and CalcSerializedSize walk the same fields in the same
 * order and must stay in step, so that SerializedSize reports exactly the bytes WriteTo emits.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CrusadeShop : pb::GeneratedMessageLite<CrusadeShop> {
    /// <summary>
    /// Built by the private constructor, so throne is 0 and categories holds the collection from
    /// ReadOnlyCollectionsCache.Get; DefaultInstance and DefaultInstanceForType both return it.
    /// </summary>
    private static readonly CrusadeShop defaultInstance = new CrusadeShop();

    private int throne_;
    private sco::ReadOnlyCollection<global::Sh.Settings.CrusadeShop.Types.CrusadeShopCategory> categories_;

    private CrusadeShop() {
      // Gives the default instance a non-null list, so the Count checks in WriteTo, Equals and
      // CategoriesNullOrEmpty do not throw.
      categories_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.CrusadeShop.Types.CrusadeShopCategory>();
    }

    public CrusadeShop(
        int throne = 0,
        scg::IList<global::Sh.Settings.CrusadeShop.Types.CrusadeShopCategory> categories = null) {
      this.throne_ = throne;
      // A null list is replaced by the ReadOnlyCollectionsCache collection. A given list is
      // wrapped, not copied, by ReadOnlyCollection, so later edits to the caller's list show
      // through this message.
      this.categories_ = categories == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.CrusadeShop.Types.CrusadeShopCategory>() : new sco::ReadOnlyCollection<global::Sh.Settings.CrusadeShop.Types.CrusadeShopCategory>(categories);
    }

    /// <summary>
    /// Decodes fields until ReadTag reports no more input. Each tag packs the field number and wire
    /// type as number * 8 + type, so 8 is field 1 as a varint and 18 is field 2 length-delimited (2
    /// * 8 + 2).
    /// </summary>
    public CrusadeShop(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
            // Tag 0 is never a valid field key, so parsing stops with an exception.
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag ends this message when it is embedded as a group.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            // Any other tag, including a known field number with an unexpected wire type such as
            // 16, is handed to ParseUnknownField.
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          case 8: { input.ReadInt32(out throne_); break; }
          // Each occurrence of tag 18 assigns the result of ReadMessageArray to categories_, using
          // the category default instance as the element prototype.
          case 18: { categories_ = input.ReadMessageArray<global::Sh.Settings.CrusadeShop.Types.CrusadeShopCategory>(tag, global::Sh.Settings.CrusadeShop.Types.CrusadeShopCategory.DefaultInstance, extensionRegistry); break; }
        }
      }
      // If field 2 never appeared, the list is still null here, so it gets the
      // ReadOnlyCollectionsCache collection just as the other constructors do.
      if (categories_ == null) {
        categories_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.CrusadeShop.Types.CrusadeShopCategory>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new CrusadeShop(input, extensionRegistry);
    }

    public static CrusadeShop DefaultInstance { get { return defaultInstance; } }
    public override CrusadeShop DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class CrusadeShopCategory : pb::GeneratedMessageLite<CrusadeShopCategory> {
        private static readonly CrusadeShopCategory defaultInstance = new CrusadeShopCategory();

        private string categoryName_;
        private sco::ReadOnlyCollection<global::Sh.Settings.ShopGood> goods_;

        private CrusadeShopCategory() {
          goods_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ShopGood>();
        }

        public CrusadeShopCategory(
            string categoryName = null,
            scg::IList<global::Sh.Settings.ShopGood> goods = null) {
          this.categoryName_ = categoryName;
          this.goods_ = goods == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ShopGood>() : new sco::ReadOnlyCollection<global::Sh.Settings.ShopGood>(goods);
        }

        public CrusadeShopCategory(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              // Tag 10 is field 1 length-delimited (1 * 8 + 2) and is read as the category name;
              // tag 18 is field 2 and holds the goods.
              case 10: { input.ReadString(out categoryName_); break; }
              case 18: { goods_ = input.ReadMessageArray<global::Sh.Settings.ShopGood>(tag, global::Sh.Settings.ShopGood.DefaultInstance, extensionRegistry); break; }
            }
          }
          // Without field 2 the goods list would stay null, so it falls back to the
          // ReadOnlyCollectionsCache collection.
          if (goods_ == null) {
            goods_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ShopGood>();
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new CrusadeShopCategory(input, extensionRegistry);
        }

        public static CrusadeShopCategory DefaultInstance { get { return defaultInstance; } }
        public override CrusadeShopCategory DefaultInstanceForType { get { return DefaultInstance; } }

        public string CategoryName { get { return categoryName_; } }
        public bool GoodsNullOrEmpty { get { return goods_.Count == 0; } }
        public sco::ReadOnlyCollection<global::Sh.Settings.ShopGood> GoodsList { get { return goods_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          // A null name writes nothing for field 1, and an empty goods list writes nothing for
          // field 2.
          if (categoryName_ != null) { output.WriteString(1, categoryName_); }
          if (goods_.Count > 0) { output.WriteMessageArray(2, goods_); }
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        /// <summary>
        /// Sums what WriteTo emits: the name's size only when it is non-null, plus one tagged,
        /// length-prefixed entry per good. An empty goods list adds 0, matching WriteTo skipping
        /// it.
        /// </summary>
        private int CalcSerializedSize() {
          int size = 0;
          if (categoryName_ != null) { size += pb::CodedOutputStream.ComputeStringSize(1, categoryName_); }
          foreach (global::Sh.Settings.ShopGood element in goods_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          CrusadeShopCategory other = obj as CrusadeShopCategory;
          if (other == null) return false;
          if (!object.Equals(categoryName_, other.categoryName_)) return false;
          if (goods_.Count != other.goods_.Count) return false;
          // Goods are compared in order, element by element, through ShopGood's Equals, so the
          // same goods in a different order are unequal.
          for (int ix = 0; ix < goods_.Count; ix++) { if (!object.Equals(goods_[ix], other.goods_[ix])) return false; }
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("category_name", categoryName_ != null, categoryName_, writer);
          PrintField("goods", goods_, writer);
        }
      }

    }
    #endregion

    public int Throne { get { return throne_; } }
    /// <summary>
    /// Tests only Count == 0; it does not test for null.
    /// </summary>
    public bool CategoriesNullOrEmpty { get { return categories_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.CrusadeShop.Types.CrusadeShopCategory> CategoriesList { get { return categories_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Throne is written unconditionally, even when 0. Categories are written only when the list
      // has entries, so an empty list and an absent field encode the same.
      output.WriteInt32(1, throne_);
      if (categories_.Count > 0) { output.WriteMessageArray(2, categories_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Matches WriteTo field for field. With throne 0 the int term is 2 bytes (one tag byte, one
    /// value byte), and each category adds its tag, a length prefix and its encoded body.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, throne_);
      foreach (global::Sh.Settings.CrusadeShop.Types.CrusadeShopCategory element in categories_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
      return size;
    }

    /// <summary>
    /// Every instance hashes to 0, which stays consistent with Equals because equal messages share
    /// that hash.
    /// </summary>
    public override int GetHashCode() { return 0; }

    /// <summary>
    /// Compares throne first, then the categories pairwise in order through each category's own
    /// Equals.
    /// </summary>
    public override bool Equals(object obj) {
      CrusadeShop other = obj as CrusadeShop;
      if (other == null) return false;
      if (!throne_.Equals(other.throne_)) return false;
      if (categories_.Count != other.categories_.Count) return false;
      for (int ix = 0; ix < categories_.Count; ix++) { if (!object.Equals(categories_[ix], other.categories_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Throne is passed with presence true, so it is always printed; categories go through the
      // collection overload of PrintField.
      PrintField("throne", true, throne_, writer);
      PrintField("categories", categories_, writer);
    }
  }
}

#endregion Designer generated code

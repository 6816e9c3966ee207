/*
 * Holds a shop settings record as a tree of immutable messages that the Google.ProtocolBuffers
 * lite runtime reads from and writes to the Protocol Buffers wire format. The root holds two
 * repeated lists: ReplaceableGoods entries, which nest categories of GeneratedEquipmentGoodData,
 * and TourneyShopGoodCategory entries holding ShopGood items. Every type repeats one pattern. A
 * parsing constructor loops over wire tags and then swaps any list that never arrived for the
 * shared cached collection. WriteTo and CalcSerializedSize must agree field by field. Equals
 * compares fields in order and lists element by element. Parsing runs top-down: each parent hands
 * a child's DefaultInstance to ReadMessage or ReadMessageArray as the prototype for that child
 * type.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  /// <summary>
  /// Root message with two repeated fields: field 1 holds ReplaceableGoods entries and field 2
  /// holds TourneyShopGoodCategory entries. Neither list is null after any constructor finishes
  /// normally, so members read Count and enumerate without null checks.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TourneyShop : pb::GeneratedMessageLite<TourneyShop> {
    /// <summary>
    /// Shared empty instance, built once through the private constructor. Readers receive it as the
    /// prototype when a TourneyShop is nested or parsed by the runtime.
    /// </summary>
    private static readonly TourneyShop defaultInstance = new TourneyShop();

    private sco::ReadOnlyCollection<global::Sh.Settings.TourneyShop.Types.ReplaceableGoods> replaceableGoods_;
    private sco::ReadOnlyCollection<global::Sh.Settings.TourneyShop.Types.TourneyShopGoodCategory> categories_;

    /// <summary>
    /// Used only for the default instance; both lists get the cached collection so Count and
    /// foreach work on it.
    /// </summary>
    private TourneyShop() {
      replaceableGoods_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TourneyShop.Types.ReplaceableGoods>();
      categories_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TourneyShop.Types.TourneyShopGoodCategory>();
    }

    /// <summary>
    /// A null argument yields the cached collection. A non-null list is wrapped, not copied,
    /// because ReadOnlyCollection is a view, so later changes the caller makes to that list show
    /// through this message.
    /// </summary>
    public TourneyShop(
        scg::IList<global::Sh.Settings.TourneyShop.Types.ReplaceableGoods> replaceableGoods = null,
        scg::IList<global::Sh.Settings.TourneyShop.Types.TourneyShopGoodCategory> categories = null) {
      this.replaceableGoods_ = replaceableGoods == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TourneyShop.Types.ReplaceableGoods>() : new sco::ReadOnlyCollection<global::Sh.Settings.TourneyShop.Types.ReplaceableGoods>(replaceableGoods);
      this.categories_ = categories == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TourneyShop.Types.TourneyShopGoodCategory>() : new sco::ReadOnlyCollection<global::Sh.Settings.TourneyShop.Types.TourneyShopGoodCategory>(categories);
    }

    /// <summary>
    /// Here the list fields start as null and are filled only when their tag appears. ReadTag
    /// returns false at the end of the input, which ends the loop.
    /// </summary>
    public TourneyShop(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          // Field number 0 is not legal on the wire, so a zero tag means corrupt or misaligned
          // input, and parsing stops with an exception.
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          // An end-group tag ends this message early. Any other tag not listed below goes to
          // ParseUnknownField instead of being rejected, so input that carries extra fields still
          // parses.
          default: {
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          // The tag is (field number << 3) | wire type. Here 10 = (1 << 3) | 2, which is field 1
          // with the length-delimited wire type used for embedded messages. The array read returns
          // a new collection that replaces the field.
          case 10: { replaceableGoods_ = input.ReadMessageArray<global::Sh.Settings.TourneyShop.Types.ReplaceableGoods>(tag, global::Sh.Settings.TourneyShop.Types.ReplaceableGoods.DefaultInstance, extensionRegistry); break; }
          // 18 = (2 << 3) | 2, which is field 2, length-delimited.
          case 18: { categories_ = input.ReadMessageArray<global::Sh.Settings.TourneyShop.Types.TourneyShopGoodCategory>(tag, global::Sh.Settings.TourneyShop.Types.TourneyShopGoodCategory.DefaultInstance, extensionRegistry); break; }
        }
      }
      // A list whose tag never appeared is still null at this point. It gets the cached collection
      // so that WriteTo, CalcSerializedSize and Equals, which all read Count, do not throw.
      if (replaceableGoods_ == null) {
        replaceableGoods_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TourneyShop.Types.ReplaceableGoods>();
      }
      if (categories_ == null) {
        categories_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TourneyShop.Types.TourneyShopGoodCategory>();
      }
    }

    /// <summary>
    /// The runtime calls this on a prototype such as DefaultInstance to build a new instance from
    /// the stream.
    /// </summary>
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new TourneyShop(input, extensionRegistry);
    }

    public static TourneyShop DefaultInstance { get { return defaultInstance; } }
    public override TourneyShop DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    /// <summary>
    /// Holds the nested message types; each follows the same parse, write, size and compare pattern
    /// as the root.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Message with three int32 scalars (fields 1, 3 and 4) and a repeated
      /// ReplaceableGoodsCategory list (field 2).
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class ReplaceableGoods : pb::GeneratedMessageLite<ReplaceableGoods> {
        private static readonly ReplaceableGoods defaultInstance = new ReplaceableGoods();

        /// <summary>
        /// Scalars default to 0 when their tag is absent, because the parsing constructor leaves
        /// them untouched.
        /// </summary>
        private int throneRoomGrade_;
        private sco::ReadOnlyCollection<global::Sh.Settings.TourneyShop.Types.ReplaceableGoodsCategory> categories_;
        private int refreshGoodsPrice_;
        private int refreshLockSeconds_;

        /// <summary>
        /// Only the list needs setting; the ints already default to 0.
        /// </summary>
        private ReplaceableGoods() {
          categories_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TourneyShop.Types.ReplaceableGoodsCategory>();
        }

        /// <summary>
        /// Every argument is optional, so new ReplaceableGoods() with no arguments equals
        /// DefaultInstance under Equals.
        /// </summary>
        public ReplaceableGoods(
            int throneRoomGrade = 0,
            scg::IList<global::Sh.Settings.TourneyShop.Types.ReplaceableGoodsCategory> categories = null,
            int refreshGoodsPrice = 0,
            int refreshLockSeconds = 0) {
          this.throneRoomGrade_ = throneRoomGrade;
          this.categories_ = categories == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TourneyShop.Types.ReplaceableGoodsCategory>() : new sco::ReadOnlyCollection<global::Sh.Settings.TourneyShop.Types.ReplaceableGoodsCategory>(categories);
          this.refreshGoodsPrice_ = refreshGoodsPrice;
          this.refreshLockSeconds_ = refreshLockSeconds;
        }

        /// <summary>
        /// Same tag loop as the root message. The int fields are written straight through the out
        /// parameters of ReadInt32.
        /// </summary>
        public ReplaceableGoods(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              // 8 = (1 << 3) | 0, which is field 1 with the varint wire type.
              case 8: { input.ReadInt32(out throneRoomGrade_); break; }
              // 18 is field 2, length-delimited, holding the category list.
              case 18: { categories_ = input.ReadMessageArray<global::Sh.Settings.TourneyShop.Types.ReplaceableGoodsCategory>(tag, global::Sh.Settings.TourneyShop.Types.ReplaceableGoodsCategory.DefaultInstance, extensionRegistry); break; }
              // 24 = (3 << 3) | 0 and 32 = (4 << 3) | 0, which are fields 3 and 4 as varints.
              case 24: { input.ReadInt32(out refreshGoodsPrice_); break; }
              case 32: { input.ReadInt32(out refreshLockSeconds_); break; }
            }
          }
          // Only the list can still be null here; the ints have their default value of 0.
          if (categories_ == null) {
            categories_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TourneyShop.Types.ReplaceableGoodsCategory>();
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new ReplaceableGoods(input, extensionRegistry);
        }

        public static ReplaceableGoods DefaultInstance { get { return defaultInstance; } }
        public override ReplaceableGoods DefaultInstanceForType { get { return DefaultInstance; } }

        public int ThroneRoomGrade { get { return throneRoomGrade_; } }
        /// <summary>
        /// Checks Count alone, which holds because every constructor path above leaves categories_
        /// non-null.
        /// </summary>
        public bool CategoriesNullOrEmpty { get { return categories_.Count == 0; } }
        public sco::ReadOnlyCollection<global::Sh.Settings.TourneyShop.Types.ReplaceableGoodsCategory> CategoriesList { get { return categories_; } }
        public int RefreshGoodsPrice { get { return refreshGoodsPrice_; } }
        public int RefreshLockSeconds { get { return refreshLockSeconds_; } }

        /// <summary>
        /// The three ints are written even when they are 0, so a message with all values at their
        /// defaults still emits three fields. The list is written only when it has elements.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          output.WriteInt32(1, throneRoomGrade_);
          // Skipping an empty list matches CalcSerializedSize, where the foreach over an empty
          // list adds nothing.
          if (categories_.Count > 0) { output.WriteMessageArray(2, categories_); }
          output.WriteInt32(3, refreshGoodsPrice_);
          output.WriteInt32(4, refreshLockSeconds_);
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        /// <summary>
        /// Must count exactly what WriteTo emits. Example: grade 5, price 300, lock 0 and no
        /// categories give 2 (1 tag byte + 1-byte varint), then 3 (300 needs a 2-byte varint), then
        /// 2, for a total of 7. A negative int32 encodes as a 10-byte varint, so its field costs
        /// 11.
        /// </summary>
        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeInt32Size(1, throneRoomGrade_);
          // Each element adds a tag byte, a varint length and its own serialized size, matching
          // one tagged element per entry written by WriteMessageArray.
          foreach (global::Sh.Settings.TourneyShop.Types.ReplaceableGoodsCategory element in categories_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
          size += pb::CodedOutputStream.ComputeInt32Size(3, refreshGoodsPrice_);
          size += pb::CodedOutputStream.ComputeInt32Size(4, refreshLockSeconds_);
          return size;
        }

        /// <summary>
        /// Returns the same value for every instance, which keeps it consistent with Equals
        /// whatever the field values are.
        /// </summary>
        public override int GetHashCode() { return 0; }

        /// <summary>
        /// Returns false for null or for any other type. Otherwise it compares scalars first and
        /// the list after, stopping at the first difference.
        /// </summary>
        public override bool Equals(object obj) {
          ReplaceableGoods other = obj as ReplaceableGoods;
          if (other == null) return false;
          if (!throneRoomGrade_.Equals(other.throneRoomGrade_)) return false;
          if (categories_.Count != other.categories_.Count) return false;
          // The comparison depends on order: the same categories in a different order make the
          // messages unequal. Each pair is compared through the element's own Equals.
          for (int ix = 0; ix < categories_.Count; ix++) { if (!object.Equals(categories_[ix], other.categories_[ix])) return false; }
          if (!refreshGoodsPrice_.Equals(other.refreshGoodsPrice_)) return false;
          if (!refreshLockSeconds_.Equals(other.refreshLockSeconds_)) return false;
          return true;
        }

        /// <summary>
        /// Ints are printed unconditionally, matching WriteTo. The list goes through the
        /// repeated-field overload of PrintField.
        /// </summary>
        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("throne_room_grade", true, throneRoomGrade_, writer);
          PrintField("categories", categories_, writer);
          PrintField("refresh_goods_price", true, refreshGoodsPrice_, writer);
          PrintField("refresh_lock_seconds", true, refreshLockSeconds_, writer);
        }
      }

      /// <summary>
      /// Message with an optional string (field 1) and a repeated GeneratedEquipmentGoodData list
      /// (field 2).
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class ReplaceableGoodsCategory : pb::GeneratedMessageLite<ReplaceableGoodsCategory> {
        private static readonly ReplaceableGoodsCategory defaultInstance = new ReplaceableGoodsCategory();

        /// <summary>
        /// Null means the name was never set or parsed; WriteTo, CalcSerializedSize and PrintTo all
        /// skip it in that case.
        /// </summary>
        private string categoryName_;
        private sco::ReadOnlyCollection<global::Sh.Settings.TourneyShop.Types.GeneratedEquipmentGoodData> shopGoods_;

        private ReplaceableGoodsCategory() {
          shopGoods_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TourneyShop.Types.GeneratedEquipmentGoodData>();
        }

        /// <summary>
        /// Unlike the list, categoryName is stored as given, so null stays null.
        /// </summary>
        public ReplaceableGoodsCategory(
            string categoryName = null,
            scg::IList<global::Sh.Settings.TourneyShop.Types.GeneratedEquipmentGoodData> shopGoods = null) {
          this.categoryName_ = categoryName;
          this.shopGoods_ = shopGoods == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TourneyShop.Types.GeneratedEquipmentGoodData>() : new sco::ReadOnlyCollection<global::Sh.Settings.TourneyShop.Types.GeneratedEquipmentGoodData>(shopGoods);
        }

        public ReplaceableGoodsCategory(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              // 10 is field 1, length-delimited, which here carries the string.
              case 10: { input.ReadString(out categoryName_); break; }
              // 18 is field 2, holding the goods list.
              case 18: { shopGoods_ = input.ReadMessageArray<global::Sh.Settings.TourneyShop.Types.GeneratedEquipmentGoodData>(tag, global::Sh.Settings.TourneyShop.Types.GeneratedEquipmentGoodData.DefaultInstance, extensionRegistry); break; }
            }
          }
          // Replaces a list that never arrived, as in the other parsing constructors.
          if (shopGoods_ == null) {
            shopGoods_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TourneyShop.Types.GeneratedEquipmentGoodData>();
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new ReplaceableGoodsCategory(input, extensionRegistry);
        }

        public static ReplaceableGoodsCategory DefaultInstance { get { return defaultInstance; } }
        public override ReplaceableGoodsCategory DefaultInstanceForType { get { return DefaultInstance; } }

        public string CategoryName { get { return categoryName_; } }
        public bool ShopGoodsNullOrEmpty { get { return shopGoods_.Count == 0; } }
        public sco::ReadOnlyCollection<global::Sh.Settings.TourneyShop.Types.GeneratedEquipmentGoodData> ShopGoodsList { get { return shopGoods_; } }

        /// <summary>
        /// The name is written only when non-null and the list only when non-empty, so
        /// DefaultInstance writes nothing at all.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          if (categoryName_ != null) { output.WriteString(1, categoryName_); }
          if (shopGoods_.Count > 0) { output.WriteMessageArray(2, shopGoods_); }
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        /// <summary>
        /// Example: a five-character ASCII name and no goods give 1 tag byte + 1 length byte + 5
        /// bytes = 7.
        /// </summary>
        private int CalcSerializedSize() {
          int size = 0;
          if (categoryName_ != null) { size += pb::CodedOutputStream.ComputeStringSize(1, categoryName_); }
          foreach (global::Sh.Settings.TourneyShop.Types.GeneratedEquipmentGoodData element in shopGoods_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          ReplaceableGoodsCategory other = obj as ReplaceableGoodsCategory;
          if (other == null) return false;
          // object.Equals treats two null names as equal and a null name and a set name as
          // unequal.
          if (!object.Equals(categoryName_, other.categoryName_)) return false;
          if (shopGoods_.Count != other.shopGoods_.Count) return false;
          for (int ix = 0; ix < shopGoods_.Count; ix++) { if (!object.Equals(shopGoods_[ix], other.shopGoods_[ix])) return false; }
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          // The name is printed only when present, following the same null test as WriteTo.
          PrintField("category_name", categoryName_ != null, categoryName_, writer);
          PrintField("shop_goods", shopGoods_, writer);
        }
      }

      /// <summary>
      /// Message with an int32 id (field 1), an optional embedded Resources message (field 2) and a
      /// repeated Restriction list (field 3).
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class GeneratedEquipmentGoodData : pb::GeneratedMessageLite<GeneratedEquipmentGoodData> {
        private static readonly GeneratedEquipmentGoodData defaultInstance = new GeneratedEquipmentGoodData();

        private int id_;
        /// <summary>
        /// Null when absent. Both WriteTo and CalcSerializedSize test for null before use.
        /// </summary>
        private global::Sh.Settings.Resources price_;
        private sco::ReadOnlyCollection<global::Sh.Settings.Restriction> visibilityRestrictions_;

        private GeneratedEquipmentGoodData() {
          visibilityRestrictions_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Restriction>();
        }

        /// <summary>
        /// price is stored as given and may stay null; the restriction list follows the
        /// null-to-cache rule.
        /// </summary>
        public GeneratedEquipmentGoodData(
            int id = 0,
            global::Sh.Settings.Resources price = null,
            scg::IList<global::Sh.Settings.Restriction> visibilityRestrictions = null) {
          this.id_ = id;
          this.price_ = price;
          this.visibilityRestrictions_ = visibilityRestrictions == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Restriction>() : new sco::ReadOnlyCollection<global::Sh.Settings.Restriction>(visibilityRestrictions);
        }

        public GeneratedEquipmentGoodData(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              // 8 is field 1 as a varint; 18 is field 2, length-delimited.
              case 8: { input.ReadInt32(out id_); break; }
              // The single embedded message is read with Resources.DefaultInstance as its
              // prototype. A later occurrence of tag 18 replaces the earlier result.
              case 18: { price_ = input.ReadMessage(global::Sh.Settings.Resources.DefaultInstance, extensionRegistry); break; }
              // 26 = (3 << 3) | 2, which is field 3, length-delimited.
              case 26: { visibilityRestrictions_ = input.ReadMessageArray<global::Sh.Settings.Restriction>(tag, global::Sh.Settings.Restriction.DefaultInstance, extensionRegistry); break; }
            }
          }
          // Only the list gets a fallback. A missing price remains null.
          if (visibilityRestrictions_ == null) {
            visibilityRestrictions_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Restriction>();
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new GeneratedEquipmentGoodData(input, extensionRegistry);
        }

        public static GeneratedEquipmentGoodData DefaultInstance { get { return defaultInstance; } }
        public override GeneratedEquipmentGoodData DefaultInstanceForType { get { return DefaultInstance; } }

        public int Id { get { return id_; } }
        public global::Sh.Settings.Resources Price { get { return price_; } }
        public bool VisibilityRestrictionsNullOrEmpty { get { return visibilityRestrictions_.Count == 0; } }
        public sco::ReadOnlyCollection<global::Sh.Settings.Restriction> VisibilityRestrictionsList { get { return visibilityRestrictions_; } }

        /// <summary>
        /// id is always written, even when it is 0, while price and the list are written only when
        /// present.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          output.WriteInt32(1, id_);
          if (price_ != null) { output.WriteMessage(2, price_); }
          if (visibilityRestrictions_.Count > 0) { output.WriteMessageArray(3, visibilityRestrictions_); }
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        /// <summary>
        /// Example: id 7, no price and no restrictions give 1 tag byte + 1 varint byte = 2. Nested
        /// in a parent's list, that element then costs 1 tag + 1 length + 2 = 4.
        /// </summary>
        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
          if (price_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(2, price_); }
          foreach (global::Sh.Settings.Restriction element in visibilityRestrictions_) { size += pb::CodedOutputStream.ComputeMessageSize(3, element); }
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          GeneratedEquipmentGoodData other = obj as GeneratedEquipmentGoodData;
          if (other == null) return false;
          if (!id_.Equals(other.id_)) return false;
          // object.Equals handles a null price on either side and otherwise uses the Resources
          // Equals.
          if (!object.Equals(price_, other.price_)) return false;
          if (visibilityRestrictions_.Count != other.visibilityRestrictions_.Count) return false;
          for (int ix = 0; ix < visibilityRestrictions_.Count; ix++) { if (!object.Equals(visibilityRestrictions_[ix], other.visibilityRestrictions_[ix])) return false; }
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("id", true, id_, writer);
          // The price is printed only when it is not null, matching the write path.
          PrintField("price", price_ != null, price_, writer);
          PrintField("visibility_restrictions", visibilityRestrictions_, writer);
        }
      }

      /// <summary>
      /// Message with an optional string name (field 1) and a repeated ShopGood list (field 2),
      /// built the same way as ReplaceableGoodsCategory.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class TourneyShopGoodCategory : pb::GeneratedMessageLite<TourneyShopGoodCategory> {
        private static readonly TourneyShopGoodCategory defaultInstance = new TourneyShopGoodCategory();

        private string categoryName_;
        private sco::ReadOnlyCollection<global::Sh.Settings.ShopGood> goods_;

        private TourneyShopGoodCategory() {
          goods_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ShopGood>();
        }

        /// <summary>
        /// A null goods list becomes the cached collection; a null name stays null.
        /// </summary>
        public TourneyShopGoodCategory(
            string categoryName = null,
            scg::IList<global::Sh.Settings.ShopGood> goods = null) {
          this.categoryName_ = categoryName;
          this.goods_ = goods == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ShopGood>() : new sco::ReadOnlyCollection<global::Sh.Settings.ShopGood>(goods);
        }

        public TourneyShopGoodCategory(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              // 10 is the name as field 1; 18 is the goods list as field 2.
              case 10: { input.ReadString(out categoryName_); break; }
              case 18: { goods_ = input.ReadMessageArray<global::Sh.Settings.ShopGood>(tag, global::Sh.Settings.ShopGood.DefaultInstance, extensionRegistry); break; }
            }
          }
          // Keeps goods_ non-null for GoodsNullOrEmpty and the write and compare paths.
          if (goods_ == null) {
            goods_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ShopGood>();
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new TourneyShopGoodCategory(input, extensionRegistry);
        }

        public static TourneyShopGoodCategory DefaultInstance { get { return defaultInstance; } }
        public override TourneyShopGoodCategory DefaultInstanceForType { get { return DefaultInstance; } }

        public string CategoryName { get { return categoryName_; } }
        public bool GoodsNullOrEmpty { get { return goods_.Count == 0; } }
        public sco::ReadOnlyCollection<global::Sh.Settings.ShopGood> GoodsList { get { return goods_; } }

        /// <summary>
        /// DefaultInstance emits zero bytes here, because the name is null and the list is empty.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          if (categoryName_ != null) { output.WriteString(1, categoryName_); }
          if (goods_.Count > 0) { output.WriteMessageArray(2, goods_); }
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        /// <summary>
        /// Example: a three-character ASCII name and one ShopGood that serializes to 4 bytes give
        /// (1 + 1 + 3) + (1 + 1 + 4) = 11.
        /// </summary>
        private int CalcSerializedSize() {
          int size = 0;
          if (categoryName_ != null) { size += pb::CodedOutputStream.ComputeStringSize(1, categoryName_); }
          foreach (global::Sh.Settings.ShopGood element in goods_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
          return size;
        }

        public override int GetHashCode() { return 0; }

        /// <summary>
        /// Compares the name null-safely, then the goods in order.
        /// </summary>
        public override bool Equals(object obj) {
          TourneyShopGoodCategory other = obj as TourneyShopGoodCategory;
          if (other == null) return false;
          if (!object.Equals(categoryName_, other.categoryName_)) return false;
          if (goods_.Count != other.goods_.Count) return false;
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

    /// <summary>
    /// Root list accessors. They read Count without a null check for the same reason as the nested
    /// types.
    /// </summary>
    public bool ReplaceableGoodsNullOrEmpty { get { return replaceableGoods_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.TourneyShop.Types.ReplaceableGoods> ReplaceableGoodsList { get { return replaceableGoods_; } }
    public bool CategoriesNullOrEmpty { get { return categories_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.TourneyShop.Types.TourneyShopGoodCategory> CategoriesList { get { return categories_; } }

    /// <summary>
    /// Empty lists are skipped, so the root DefaultInstance serializes to zero bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (replaceableGoods_.Count > 0) { output.WriteMessageArray(1, replaceableGoods_); }
      if (categories_.Count > 0) { output.WriteMessageArray(2, categories_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Sums one tagged, length-prefixed entry per element across both lists, mirroring the two
    /// WriteMessageArray calls.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      foreach (global::Sh.Settings.TourneyShop.Types.ReplaceableGoods element in replaceableGoods_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      foreach (global::Sh.Settings.TourneyShop.Types.TourneyShopGoodCategory element in categories_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
      return size;
    }

    /// <summary>
    /// Same constant as the nested types, which keeps it consistent with Equals.
    /// </summary>
    public override int GetHashCode() { return 0; }

    /// <summary>
    /// Compares both lists by length and then element by element in order, recursing through the
    /// nested Equals methods.
    /// </summary>
    public override bool Equals(object obj) {
      TourneyShop other = obj as TourneyShop;
      if (other == null) return false;
      if (replaceableGoods_.Count != other.replaceableGoods_.Count) return false;
      for (int ix = 0; ix < replaceableGoods_.Count; ix++) { if (!object.Equals(replaceableGoods_[ix], other.replaceableGoods_[ix])) return false; }
      if (categories_.Count != other.categories_.Count) return false;
      for (int ix = 0; ix < categories_.Count; ix++) { if (!object.Equals(categories_[ix], other.categories_[ix])) return false; }
      return true;
    }

    /// <summary>
    /// Prints both repeated fields through the list overload of PrintField, under their wire field
    /// names.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("replaceable_goods", replaceableGoods_, writer);
      PrintField("categories", categories_, writer);
    }
  }
}

#endregion Designer generated code

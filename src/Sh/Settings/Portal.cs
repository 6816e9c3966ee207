/*
 * Describes portal settings as a tree of immutable protocol buffer messages. The root holds an
 * optional Shop, an ordered list of PortalLevel entries, five integer settings and an optional
 * Top. The nested types hold shop categories, the waves of each level, the mobs in each wave and
 * top-place rewards. Every type is built either from named constructor arguments or by its parsing
 * constructor, which passes nested fields to the child type through ReadMessage and
 * ReadMessageArray. Writing, sizing, equality and printing then walk fields in field-number order,
 * skipping null messages and empty lists.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Portal : pb::GeneratedMessageLite<Portal> {
    private static readonly Portal defaultInstance = new Portal();
    static Portal() {
      // The comparison result is discarded. Reading Descriptor makes Sh.Settings.Proto.Portal
      // initialise the first time Portal is used, and every nested type repeats the same step in
      // its own static constructor.
      object.ReferenceEquals(global::Sh.Settings.Proto.Portal.Descriptor, null);
    }

    /// <summary>
    /// shop_ and top_ stay null when they are not supplied or parsed. WriteTo, CalcSerializedSize
    /// and PrintTo all read null as "field absent".
    /// </summary>
    private global::Sh.Settings.Portal.Types.Shop shop_;
    private sco::ReadOnlyCollection<global::Sh.Settings.Portal.Types.PortalLevel> levels_;
    private int levelCompletedListLength_;
    private int openPeriod_;
    private int scoopDurationLimit_;
    private int closeDelay_;
    private int requiredThroneGrade_;
    private global::Sh.Settings.Portal.Types.Top top_;

    /// <summary>
    /// Used only to build defaultInstance. Every integer is 0, shop_ and top_ are null, and levels_
    /// gets the cached collection.
    /// </summary>
    private Portal() {
      levels_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Portal.Types.PortalLevel>();
    }

    public Portal(
        global::Sh.Settings.Portal.Types.Shop shop = null,
        scg::IList<global::Sh.Settings.Portal.Types.PortalLevel> levels = null,
        int levelCompletedListLength = 0,
        int openPeriod = 0,
        int scoopDurationLimit = 0,
        int closeDelay = 0,
        int requiredThroneGrade = 0,
        global::Sh.Settings.Portal.Types.Top top = null) {
      this.shop_ = shop;
      // levels is wrapped rather than copied, so changes the caller later makes to that list show
      // through LevelsList. Only null is swapped for the cached collection.
      this.levels_ = levels == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Portal.Types.PortalLevel>() : new sco::ReadOnlyCollection<global::Sh.Settings.Portal.Types.PortalLevel>(levels);
      this.levelCompletedListLength_ = levelCompletedListLength;
      this.openPeriod_ = openPeriod;
      this.scoopDurationLimit_ = scoopDurationLimit;
      this.closeDelay_ = closeDelay;
      this.requiredThroneGrade_ = requiredThroneGrade;
      this.top_ = top;
    }

    /// <summary>
    /// Maps tags to fields: 10 is shop (field 1), 18 is levels (field 2), 24, 32, 40, 48 and 56 are
    /// the five integers (fields 3 to 7 as varints), and 66 is top (field 8). Each tag is (field
    /// &lt;&lt; 3) | wire type, so 56 = (7 &lt;&lt; 3) | 0 and 66 = (8 &lt;&lt; 3) | 2. Fields may
    /// arrive in any order.
    /// </summary>
    public Portal(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          // Field numbers start at 1, so tag 0 can never name a field. It is rejected as corrupt
          // input.
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag ends this message. The constructor returns at once with whatever
            // fields it has read so far. Any other unrecognised tag goes to ParseUnknownField, and
            // the loop carries on.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          // A second shop field replaces the first rather than merging with it. The same holds for
          // top under tag 66.
          case 10: { shop_ = input.ReadMessage(global::Sh.Settings.Portal.Types.Shop.DefaultInstance, extensionRegistry); break; }
          // Each time tag 18 is reached, levels_ is replaced by the collection ReadMessageArray
          // returns, parsed against PortalLevel.DefaultInstance with the same extension registry.
          case 18: { levels_ = input.ReadMessageArray<global::Sh.Settings.Portal.Types.PortalLevel>(tag, global::Sh.Settings.Portal.Types.PortalLevel.DefaultInstance, extensionRegistry); break; }
          case 24: { input.ReadInt32(out levelCompletedListLength_); break; }
          case 32: { input.ReadInt32(out openPeriod_); break; }
          case 40: { input.ReadInt32(out scoopDurationLimit_); break; }
          case 48: { input.ReadInt32(out closeDelay_); break; }
          case 56: { input.ReadInt32(out requiredThroneGrade_); break; }
          case 66: { top_ = input.ReadMessage(global::Sh.Settings.Portal.Types.Top.DefaultInstance, extensionRegistry); break; }
        }
      }
      // If no level arrived, levels_ is still null at this point. The cached collection keeps
      // LevelsList and the Count checks in WriteTo and Equals usable.
      if (levels_ == null) {
        levels_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Portal.Types.PortalLevel>();
      }
    }

    /// <summary>
    /// Create ignores this object's own state and parses a fresh Portal from the stream, so any
    /// instance, including DefaultInstance, can act as a factory.
    /// </summary>
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new Portal(input, extensionRegistry);
    }

    /// <summary>
    /// DefaultInstanceForType returns the same shared object. The parsing code passes each type's
    /// DefaultInstance as the prototype to ReadMessage and ReadMessageArray.
    /// </summary>
    public static Portal DefaultInstance { get { return defaultInstance; } }
    public override Portal DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// A list of ShopCategory entries under field 1, following the root's pattern: a read-only
      /// list, the cached collection when none is given, and nothing written when the list is
      /// empty.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class Shop : pb::GeneratedMessageLite<Shop> {
        private static readonly Shop defaultInstance = new Shop();
        static Shop() {
          object.ReferenceEquals(global::Sh.Settings.Proto.Portal.Descriptor, null);
        }

        private sco::ReadOnlyCollection<global::Sh.Settings.Portal.Types.ShopCategory> categories_;

        private Shop() {
          categories_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Portal.Types.ShopCategory>();
        }

        public Shop(
            scg::IList<global::Sh.Settings.Portal.Types.ShopCategory> categories = null) {
          this.categories_ = categories == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Portal.Types.ShopCategory>() : new sco::ReadOnlyCollection<global::Sh.Settings.Portal.Types.ShopCategory>(categories);
        }

        /// <summary>
        /// Only tag 10 (field 1, length-delimited) is recognised. Each occurrence replaces
        /// categories_ with the collection ReadMessageArray returns.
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
              case 10: { categories_ = input.ReadMessageArray<global::Sh.Settings.Portal.Types.ShopCategory>(tag, global::Sh.Settings.Portal.Types.ShopCategory.DefaultInstance, extensionRegistry); break; }
            }
          }
          // Without any category in the input, categories_ is still null here, so it gets the
          // cached collection before CategoriesList can be read.
          if (categories_ == null) {
            categories_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Portal.Types.ShopCategory>();
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new Shop(input, extensionRegistry);
        }

        public static Shop DefaultInstance { get { return defaultInstance; } }
        public override Shop DefaultInstanceForType { get { return DefaultInstance; } }

        public bool CategoriesNullOrEmpty { get { return categories_.Count == 0; } }
        public sco::ReadOnlyCollection<global::Sh.Settings.Portal.Types.ShopCategory> CategoriesList { get { return categories_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          // An empty category list writes no bytes, so an empty Shop serialises to nothing of its
          // own. The parent Portal still writes it whenever shop_ is not null.
          if (categories_.Count > 0) { output.WriteMessageArray(1, categories_); }
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          foreach (global::Sh.Settings.Portal.Types.ShopCategory element in categories_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          Shop other = obj as Shop;
          if (other == null) return false;
          if (categories_.Count != other.categories_.Count) return false;
          for (int ix = 0; ix < categories_.Count; ix++) { if (!object.Equals(categories_[ix], other.categories_[ix])) return false; }
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("categories", categories_, writer);
        }
      }

      /// <summary>
      /// A category with an optional name in field 1 and an ordered list of ShopGood entries in
      /// field 2.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class ShopCategory : pb::GeneratedMessageLite<ShopCategory> {
        private static readonly ShopCategory defaultInstance = new ShopCategory();
        static ShopCategory() {
          object.ReferenceEquals(global::Sh.Settings.Proto.Portal.Descriptor, null);
        }

        /// <summary>
        /// categoryName_ stays null when it is not supplied or parsed. Null is what suppresses
        /// field 1 in WriteTo, CalcSerializedSize and PrintTo.
        /// </summary>
        private string categoryName_;
        private sco::ReadOnlyCollection<global::Sh.Settings.ShopGood> goods_;

        private ShopCategory() {
          goods_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ShopGood>();
        }

        public ShopCategory(
            string categoryName = null,
            scg::IList<global::Sh.Settings.ShopGood> goods = null) {
          this.categoryName_ = categoryName;
          this.goods_ = goods == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ShopGood>() : new sco::ReadOnlyCollection<global::Sh.Settings.ShopGood>(goods);
        }

        public ShopCategory(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              // Tag 10 reads the name as a string. Tag 18 reads the goods, parsing each ShopGood
              // against ShopGood.DefaultInstance with the extension registry passed down from the
              // parent.
              case 10: { input.ReadString(out categoryName_); break; }
              case 18: { goods_ = input.ReadMessageArray<global::Sh.Settings.ShopGood>(tag, global::Sh.Settings.ShopGood.DefaultInstance, extensionRegistry); break; }
            }
          }
          if (goods_ == null) {
            goods_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ShopGood>();
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new ShopCategory(input, extensionRegistry);
        }

        public static ShopCategory DefaultInstance { get { return defaultInstance; } }
        public override ShopCategory DefaultInstanceForType { get { return DefaultInstance; } }

        public string CategoryName { get { return categoryName_; } }
        public bool GoodsNullOrEmpty { get { return goods_.Count == 0; } }
        public sco::ReadOnlyCollection<global::Sh.Settings.ShopGood> GoodsList { get { return goods_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          if (categoryName_ != null) { output.WriteString(1, categoryName_); }
          if (goods_.Count > 0) { output.WriteMessageArray(2, goods_); }
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          // A name of 4 ASCII characters costs 1 tag byte + 1 length byte + 4 = 6 bytes. Each good
          // then adds its own ComputeMessageSize under field 2.
          if (categoryName_ != null) { size += pb::CodedOutputStream.ComputeStringSize(1, categoryName_); }
          foreach (global::Sh.Settings.ShopGood element in goods_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          ShopCategory other = obj as ShopCategory;
          if (other == null) return false;
          // Names are compared by string value through object.Equals, so two null names match. The
          // goods are then compared by count and in order.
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

      /// <summary>
      /// Eight fields: three integer varints (fields 1, 2 and 8), one optional string (field 3), a
      /// repeated string (field 4) and three repeated messages (fields 5 to 7). Each of the four
      /// lists falls back to the cached collection, which is why each has both a NullOrEmpty and a
      /// List accessor.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class PortalLevel : pb::GeneratedMessageLite<PortalLevel> {
        private static readonly PortalLevel defaultInstance = new PortalLevel();
        static PortalLevel() {
          object.ReferenceEquals(global::Sh.Settings.Proto.Portal.Descriptor, null);
        }

        private int level_;
        private int foodPrice_;
        private string backgroundImage_;
        private sco::ReadOnlyCollection<string> requiredMobImages_;
        private sco::ReadOnlyCollection<global::Sh.Settings.Portal.Types.Wave> waves_;
        private sco::ReadOnlyCollection<global::Sh.Settings.Reward> winRewards_;
        private sco::ReadOnlyCollection<global::Sh.Settings.Reward> additionalFirstWinRewards_;
        private int mobsPower_;

        /// <summary>
        /// Gives all four lists the cached collection, so the default instance reports every list
        /// as empty and every integer as 0.
        /// </summary>
        private PortalLevel() {
          requiredMobImages_ = pb::ReadOnlyCollectionsCache.Get<string>();
          waves_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Portal.Types.Wave>();
          winRewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
          additionalFirstWinRewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
        }

        public PortalLevel(
            int level = 0,
            int foodPrice = 0,
            string backgroundImage = null,
            scg::IList<string> requiredMobImages = null,
            scg::IList<global::Sh.Settings.Portal.Types.Wave> waves = null,
            scg::IList<global::Sh.Settings.Reward> winRewards = null,
            scg::IList<global::Sh.Settings.Reward> additionalFirstWinRewards = null,
            int mobsPower = 0) {
          this.level_ = level;
          this.foodPrice_ = foodPrice;
          this.backgroundImage_ = backgroundImage;
          // Each list argument is wrapped, not copied. Only null is swapped for the cached
          // collection, while an empty list is wrapped as given.
          this.requiredMobImages_ = requiredMobImages == null ? pb::ReadOnlyCollectionsCache.Get<string>() : new sco::ReadOnlyCollection<string>(requiredMobImages);
          this.waves_ = waves == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Portal.Types.Wave>() : new sco::ReadOnlyCollection<global::Sh.Settings.Portal.Types.Wave>(waves);
          this.winRewards_ = winRewards == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>() : new sco::ReadOnlyCollection<global::Sh.Settings.Reward>(winRewards);
          this.additionalFirstWinRewards_ = additionalFirstWinRewards == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>() : new sco::ReadOnlyCollection<global::Sh.Settings.Reward>(additionalFirstWinRewards);
          this.mobsPower_ = mobsPower;
        }

        public PortalLevel(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              case 8: { input.ReadInt32(out level_); break; }
              case 16: { input.ReadInt32(out foodPrice_); break; }
              // Tag 26 is field 3 as a single string. Tag 34 is field 4, whose strings
              // ReadStringArray gathers into one collection that replaces requiredMobImages_.
              case 26: { input.ReadString(out backgroundImage_); break; }
              case 34: { requiredMobImages_ = input.ReadStringArray(tag); break; }
              case 42: { waves_ = input.ReadMessageArray<global::Sh.Settings.Portal.Types.Wave>(tag, global::Sh.Settings.Portal.Types.Wave.DefaultInstance, extensionRegistry); break; }
              // winRewards_ (tag 50, field 6) and additionalFirstWinRewards_ (tag 58, field 7)
              // share the Reward type, so only the field number keeps them apart. Swapping the
              // tags here, or the numbers in WriteTo, would swap the two lists.
              case 50: { winRewards_ = input.ReadMessageArray<global::Sh.Settings.Reward>(tag, global::Sh.Settings.Reward.DefaultInstance, extensionRegistry); break; }
              case 58: { additionalFirstWinRewards_ = input.ReadMessageArray<global::Sh.Settings.Reward>(tag, global::Sh.Settings.Reward.DefaultInstance, extensionRegistry); break; }
              // Tag 64 is field 8 as a varint. It may arrive before or after the lists, because
              // the loop accepts fields in any order.
              case 64: { input.ReadInt32(out mobsPower_); break; }
            }
          }
          // Each list is checked on its own, because any of them may be missing from the input
          // while the others are present.
          if (requiredMobImages_ == null) {
            requiredMobImages_ = pb::ReadOnlyCollectionsCache.Get<string>();
          }
          if (waves_ == null) {
            waves_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Portal.Types.Wave>();
          }
          if (winRewards_ == null) {
            winRewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
          }
          if (additionalFirstWinRewards_ == null) {
            additionalFirstWinRewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new PortalLevel(input, extensionRegistry);
        }

        public static PortalLevel DefaultInstance { get { return defaultInstance; } }
        public override PortalLevel DefaultInstanceForType { get { return DefaultInstance; } }

        public int Level { get { return level_; } }
        public int FoodPrice { get { return foodPrice_; } }
        public string BackgroundImage { get { return backgroundImage_; } }
        public bool RequiredMobImagesNullOrEmpty { get { return requiredMobImages_.Count == 0; } }
        public sco::ReadOnlyCollection<string> RequiredMobImagesList { get { return requiredMobImages_; } }
        public bool WavesNullOrEmpty { get { return waves_.Count == 0; } }
        public sco::ReadOnlyCollection<global::Sh.Settings.Portal.Types.Wave> WavesList { get { return waves_; } }
        public bool WinRewardsNullOrEmpty { get { return winRewards_.Count == 0; } }
        public sco::ReadOnlyCollection<global::Sh.Settings.Reward> WinRewardsList { get { return winRewards_; } }
        public bool AdditionalFirstWinRewardsNullOrEmpty { get { return additionalFirstWinRewards_.Count == 0; } }
        public sco::ReadOnlyCollection<global::Sh.Settings.Reward> AdditionalFirstWinRewardsList { get { return additionalFirstWinRewards_; } }
        public int MobsPower { get { return mobsPower_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          output.WriteInt32(1, level_);
          output.WriteInt32(2, foodPrice_);
          if (backgroundImage_ != null) { output.WriteString(3, backgroundImage_); }
          if (requiredMobImages_.Count > 0) { output.WriteStringArray(4, requiredMobImages_); }
          if (waves_.Count > 0) { output.WriteMessageArray(5, waves_); }
          if (winRewards_.Count > 0) { output.WriteMessageArray(6, winRewards_); }
          if (additionalFirstWinRewards_.Count > 0) { output.WriteMessageArray(7, additionalFirstWinRewards_); }
          // mobs power is written last and even when it is 0. The lists before it are skipped when
          // empty, and the image string only when it is null.
          output.WriteInt32(8, mobsPower_);
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeInt32Size(1, level_);
          size += pb::CodedOutputStream.ComputeInt32Size(2, foodPrice_);
          if (backgroundImage_ != null) { size += pb::CodedOutputStream.ComputeStringSize(3, backgroundImage_); }
          // Each string costs its own tag byte under field 4, so two image names of 3 and 5 ASCII
          // bytes add (1 + 1 + 3) + (1 + 1 + 5) = 12.
          foreach (string element in requiredMobImages_) { size += pb::CodedOutputStream.ComputeStringSize(4, element); }
          foreach (global::Sh.Settings.Portal.Types.Wave element in waves_) { size += pb::CodedOutputStream.ComputeMessageSize(5, element); }
          foreach (global::Sh.Settings.Reward element in winRewards_) { size += pb::CodedOutputStream.ComputeMessageSize(6, element); }
          foreach (global::Sh.Settings.Reward element in additionalFirstWinRewards_) { size += pb::CodedOutputStream.ComputeMessageSize(7, element); }
          size += pb::CodedOutputStream.ComputeInt32Size(8, mobsPower_);
          return size;
        }

        public override int GetHashCode() { return 0; }

        /// <summary>
        /// Fields are compared in declaration order, and the first difference returns false. Each
        /// list must match in length and in element order, with elements compared through their own
        /// Equals.
        /// </summary>
        public override bool Equals(object obj) {
          PortalLevel other = obj as PortalLevel;
          if (other == null) return false;
          if (!level_.Equals(other.level_)) return false;
          if (!foodPrice_.Equals(other.foodPrice_)) return false;
          if (!object.Equals(backgroundImage_, other.backgroundImage_)) return false;
          if (requiredMobImages_.Count != other.requiredMobImages_.Count) return false;
          for (int ix = 0; ix < requiredMobImages_.Count; ix++) { if (!object.Equals(requiredMobImages_[ix], other.requiredMobImages_[ix])) return false; }
          if (waves_.Count != other.waves_.Count) return false;
          for (int ix = 0; ix < waves_.Count; ix++) { if (!object.Equals(waves_[ix], other.waves_[ix])) return false; }
          if (winRewards_.Count != other.winRewards_.Count) return false;
          for (int ix = 0; ix < winRewards_.Count; ix++) { if (!object.Equals(winRewards_[ix], other.winRewards_[ix])) return false; }
          if (additionalFirstWinRewards_.Count != other.additionalFirstWinRewards_.Count) return false;
          for (int ix = 0; ix < additionalFirstWinRewards_.Count; ix++) { if (!object.Equals(additionalFirstWinRewards_[ix], other.additionalFirstWinRewards_[ix])) return false; }
          if (!mobsPower_.Equals(other.mobsPower_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("level", true, level_, writer);
          PrintField("food_price", true, foodPrice_, writer);
          PrintField("background_image", backgroundImage_ != null, backgroundImage_, writer);
          PrintField("required_mob_images", requiredMobImages_, writer);
          PrintField("waves", waves_, writer);
          PrintField("win_rewards", winRewards_, writer);
          PrintField("additional_first_win_rewards", additionalFirstWinRewards_, writer);
          PrintField("mobs_power", true, mobsPower_, writer);
        }
      }

      /// <summary>
      /// A wave is an ordered list of SpecificMob entries under field 1, and nothing else.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class Wave : pb::GeneratedMessageLite<Wave> {
        private static readonly Wave defaultInstance = new Wave();
        static Wave() {
          object.ReferenceEquals(global::Sh.Settings.Proto.Portal.Descriptor, null);
        }

        private sco::ReadOnlyCollection<global::Sh.Settings.Portal.Types.SpecificMob> specificMobs_;

        private Wave() {
          specificMobs_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Portal.Types.SpecificMob>();
        }

        public Wave(
            scg::IList<global::Sh.Settings.Portal.Types.SpecificMob> specificMobs = null) {
          this.specificMobs_ = specificMobs == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Portal.Types.SpecificMob>() : new sco::ReadOnlyCollection<global::Sh.Settings.Portal.Types.SpecificMob>(specificMobs);
        }

        public Wave(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              // Tag 10 replaces specificMobs_ with the parsed array. Any other tag is handled by
              // the shared default branch.
              case 10: { specificMobs_ = input.ReadMessageArray<global::Sh.Settings.Portal.Types.SpecificMob>(tag, global::Sh.Settings.Portal.Types.SpecificMob.DefaultInstance, extensionRegistry); break; }
            }
          }
          if (specificMobs_ == null) {
            specificMobs_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Portal.Types.SpecificMob>();
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new Wave(input, extensionRegistry);
        }

        public static Wave DefaultInstance { get { return defaultInstance; } }
        public override Wave DefaultInstanceForType { get { return DefaultInstance; } }

        public bool SpecificMobsNullOrEmpty { get { return specificMobs_.Count == 0; } }
        public sco::ReadOnlyCollection<global::Sh.Settings.Portal.Types.SpecificMob> SpecificMobsList { get { return specificMobs_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          // A wave with no mobs writes nothing of its own. Inside PortalLevel, each such Wave
          // still costs a tag byte and a zero length byte, 2 bytes in all.
          if (specificMobs_.Count > 0) { output.WriteMessageArray(1, specificMobs_); }
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          foreach (global::Sh.Settings.Portal.Types.SpecificMob element in specificMobs_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          Wave other = obj as Wave;
          if (other == null) return false;
          if (specificMobs_.Count != other.specificMobs_.Count) return false;
          for (int ix = 0; ix < specificMobs_.Count; ix++) { if (!object.Equals(specificMobs_[ix], other.specificMobs_[ix])) return false; }
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("specific_mobs", specificMobs_, writer);
        }
      }

      /// <summary>
      /// Pairs a boss flag with an optional MobLevel. The flag is always written, and the level
      /// only when it is not null.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class SpecificMob : pb::GeneratedMessageLite<SpecificMob> {
        private static readonly SpecificMob defaultInstance = new SpecificMob();
        static SpecificMob() {
          object.ReferenceEquals(global::Sh.Settings.Proto.Portal.Descriptor, null);
        }

        private bool boss_;
        private global::Sh.Settings.Portal.Types.MobLevel mobLevel_;

        private SpecificMob() {
        }

        public SpecificMob(
            bool boss = false,
            global::Sh.Settings.Portal.Types.MobLevel mobLevel = null) {
          this.boss_ = boss;
          this.mobLevel_ = mobLevel;
        }

        public SpecificMob(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              // Tag 8 is field 1, read as a bool varint. Tag 18 is field 2, a length-delimited
              // MobLevel parsed against MobLevel.DefaultInstance.
              case 8: { input.ReadBool(out boss_); break; }
              case 18: { mobLevel_ = input.ReadMessage(global::Sh.Settings.Portal.Types.MobLevel.DefaultInstance, extensionRegistry); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new SpecificMob(input, extensionRegistry);
        }

        public static SpecificMob DefaultInstance { get { return defaultInstance; } }
        public override SpecificMob DefaultInstanceForType { get { return DefaultInstance; } }

        public bool Boss { get { return boss_; } }
        public global::Sh.Settings.Portal.Types.MobLevel MobLevel { get { return mobLevel_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          output.WriteBool(1, boss_);
          if (mobLevel_ != null) { output.WriteMessage(2, mobLevel_); }
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          // The bool always costs 2 bytes here, a tag byte plus one varint byte, whether it is
          // true or false.
          size += pb::CodedOutputStream.ComputeBoolSize(1, boss_);
          if (mobLevel_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(2, mobLevel_); }
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          SpecificMob other = obj as SpecificMob;
          if (other == null) return false;
          if (!boss_.Equals(other.boss_)) return false;
          // Two mobs with null levels are equal when their boss flags match. A null level never
          // equals a non-null one.
          if (!object.Equals(mobLevel_, other.mobLevel_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("boss", true, boss_, writer);
          PrintField("mob_level", mobLevel_ != null, mobLevel_, writer);
        }
      }

      /// <summary>
      /// Wraps a single mob id in field 1.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class MobLevel : pb::GeneratedMessageLite<MobLevel> {
        private static readonly MobLevel defaultInstance = new MobLevel();
        static MobLevel() {
          object.ReferenceEquals(global::Sh.Settings.Proto.Portal.Descriptor, null);
        }

        private int mobId_;

        private MobLevel() {
        }

        public MobLevel(
            int mobId = 0) {
          this.mobId_ = mobId;
        }

        public MobLevel(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              // Tag 8 is field 1 as a varint. An absent id stays 0, the same value DefaultInstance
              // reports, so a missing id and an id of 0 cannot be told apart.
              case 8: { input.ReadInt32(out mobId_); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new MobLevel(input, extensionRegistry);
        }

        public static MobLevel DefaultInstance { get { return defaultInstance; } }
        public override MobLevel DefaultInstanceForType { get { return DefaultInstance; } }

        public int MobId { get { return mobId_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          output.WriteInt32(1, mobId_);
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          // A mob id of 300 needs two varint bytes, so the size is 3. Ids from 0 to 127 give 2.
          size += pb::CodedOutputStream.ComputeInt32Size(1, mobId_);
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          MobLevel other = obj as MobLevel;
          if (other == null) return false;
          if (!mobId_.Equals(other.mobId_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("mob_id", true, mobId_, writer);
        }
      }

      /// <summary>
      /// An ordered list of TopPlaceReward entries in field 1, followed by three integers in fields
      /// 2 to 4.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class Top : pb::GeneratedMessageLite<Top> {
        private static readonly Top defaultInstance = new Top();
        static Top() {
          object.ReferenceEquals(global::Sh.Settings.Proto.Portal.Descriptor, null);
        }

        private sco::ReadOnlyCollection<global::Sh.Settings.TopPlaceReward> topPlaceRewards_;
        private int topSize_;
        private int appliedRewardsLifetime_;
        private int rewardsLifetime_;

        private Top() {
          topPlaceRewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TopPlaceReward>();
        }

        public Top(
            scg::IList<global::Sh.Settings.TopPlaceReward> topPlaceRewards = null,
            int topSize = 0,
            int appliedRewardsLifetime = 0,
            int rewardsLifetime = 0) {
          this.topPlaceRewards_ = topPlaceRewards == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TopPlaceReward>() : new sco::ReadOnlyCollection<global::Sh.Settings.TopPlaceReward>(topPlaceRewards);
          this.topSize_ = topSize;
          this.appliedRewardsLifetime_ = appliedRewardsLifetime;
          this.rewardsLifetime_ = rewardsLifetime;
        }

        public Top(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              // Tag 10 (field 1, length-delimited) replaces the reward list. Tags 16, 24 and 32
              // are fields 2, 3 and 4 as varints, each keeping the last value seen.
              case 10: { topPlaceRewards_ = input.ReadMessageArray<global::Sh.Settings.TopPlaceReward>(tag, global::Sh.Settings.TopPlaceReward.DefaultInstance, extensionRegistry); break; }
              case 16: { input.ReadInt32(out topSize_); break; }
              case 24: { input.ReadInt32(out appliedRewardsLifetime_); break; }
              case 32: { input.ReadInt32(out rewardsLifetime_); break; }
            }
          }
          if (topPlaceRewards_ == null) {
            topPlaceRewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TopPlaceReward>();
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new Top(input, extensionRegistry);
        }

        public static Top DefaultInstance { get { return defaultInstance; } }
        public override Top DefaultInstanceForType { get { return DefaultInstance; } }

        public bool TopPlaceRewardsNullOrEmpty { get { return topPlaceRewards_.Count == 0; } }
        public sco::ReadOnlyCollection<global::Sh.Settings.TopPlaceReward> TopPlaceRewardsList { get { return topPlaceRewards_; } }
        public int TopSize { get { return topSize_; } }
        public int AppliedRewardsLifetime { get { return appliedRewardsLifetime_; } }
        public int RewardsLifetime { get { return rewardsLifetime_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          // The reward list is written first, and only when it is non-empty. The three integers
          // follow even when they are 0.
          if (topPlaceRewards_.Count > 0) { output.WriteMessageArray(1, topPlaceRewards_); }
          output.WriteInt32(2, topSize_);
          output.WriteInt32(3, appliedRewardsLifetime_);
          output.WriteInt32(4, rewardsLifetime_);
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          foreach (global::Sh.Settings.TopPlaceReward element in topPlaceRewards_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
          size += pb::CodedOutputStream.ComputeInt32Size(2, topSize_);
          size += pb::CodedOutputStream.ComputeInt32Size(3, appliedRewardsLifetime_);
          // With no rewards and values 10, 0 and 0, the size is 0 + 2 + 2 + 2 = 6 bytes.
          size += pb::CodedOutputStream.ComputeInt32Size(4, rewardsLifetime_);
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          Top other = obj as Top;
          if (other == null) return false;
          // The reward lists must match in count and order before the three integers are compared,
          // and the first mismatch returns false.
          if (topPlaceRewards_.Count != other.topPlaceRewards_.Count) return false;
          for (int ix = 0; ix < topPlaceRewards_.Count; ix++) { if (!object.Equals(topPlaceRewards_[ix], other.topPlaceRewards_[ix])) return false; }
          if (!topSize_.Equals(other.topSize_)) return false;
          if (!appliedRewardsLifetime_.Equals(other.appliedRewardsLifetime_)) return false;
          if (!rewardsLifetime_.Equals(other.rewardsLifetime_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("top_place_rewards", topPlaceRewards_, writer);
          PrintField("top_size", true, topSize_, writer);
          PrintField("applied_rewards_lifetime", true, appliedRewardsLifetime_, writer);
          PrintField("rewards_lifetime", true, rewardsLifetime_, writer);
        }
      }

    }
    #endregion

    /// <summary>
    /// Shop and Top return null when the field is absent. LevelsList, by contrast, always returns a
    /// collection once a constructor has filled levels_.
    /// </summary>
    public global::Sh.Settings.Portal.Types.Shop Shop { get { return shop_; } }
    /// <summary>
    /// True when levels_ holds no entries. WriteTo uses the same Count test to decide whether field
    /// 2 is written at all.
    /// </summary>
    public bool LevelsNullOrEmpty { get { return levels_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.Portal.Types.PortalLevel> LevelsList { get { return levels_; } }
    public int LevelCompletedListLength { get { return levelCompletedListLength_; } }
    public int OpenPeriod { get { return openPeriod_; } }
    public int ScoopDurationLimit { get { return scoopDurationLimit_; } }
    public int CloseDelay { get { return closeDelay_; } }
    public int RequiredThroneGrade { get { return requiredThroneGrade_; } }
    public global::Sh.Settings.Portal.Types.Top Top { get { return top_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fields go out in number order, 1 to 8, while the parsing constructor accepts them in any
      // order. The five integers are always written, so a round trip keeps their zeros.
      if (shop_ != null) { output.WriteMessage(1, shop_); }
      if (levels_.Count > 0) { output.WriteMessageArray(2, levels_); }
      output.WriteInt32(3, levelCompletedListLength_);
      output.WriteInt32(4, openPeriod_);
      output.WriteInt32(5, scoopDurationLimit_);
      output.WriteInt32(6, closeDelay_);
      output.WriteInt32(7, requiredThroneGrade_);
      if (top_ != null) { output.WriteMessage(8, top_); }
    }

    /// <summary>
    /// SerializedSize is recomputed on every read and nothing is cached, so each access walks all
    /// levels and their nested lists again.
    /// </summary>
    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // An empty but non-null Shop still adds 2 bytes here: tag 10 plus a zero length byte.
      if (shop_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, shop_); }
      foreach (global::Sh.Settings.Portal.Types.PortalLevel element in levels_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
      // Each of fields 3 to 7 costs at least 2 bytes, so the five integers add at least 10 bytes
      // even when all are 0.
      size += pb::CodedOutputStream.ComputeInt32Size(3, levelCompletedListLength_);
      size += pb::CodedOutputStream.ComputeInt32Size(4, openPeriod_);
      size += pb::CodedOutputStream.ComputeInt32Size(5, scoopDurationLimit_);
      size += pb::CodedOutputStream.ComputeInt32Size(6, closeDelay_);
      size += pb::CodedOutputStream.ComputeInt32Size(7, requiredThroneGrade_);
      if (top_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(8, top_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      Portal other = obj as Portal;
      if (other == null) return false;
      // Shop and Top are compared through object.Equals, so null matches only null and otherwise
      // their own Equals decides. Levels must match in count and order.
      if (!object.Equals(shop_, other.shop_)) return false;
      if (levels_.Count != other.levels_.Count) return false;
      for (int ix = 0; ix < levels_.Count; ix++) { if (!object.Equals(levels_[ix], other.levels_[ix])) return false; }
      if (!levelCompletedListLength_.Equals(other.levelCompletedListLength_)) return false;
      if (!openPeriod_.Equals(other.openPeriod_)) return false;
      if (!scoopDurationLimit_.Equals(other.scoopDurationLimit_)) return false;
      if (!closeDelay_.Equals(other.closeDelay_)) return false;
      if (!requiredThroneGrade_.Equals(other.requiredThroneGrade_)) return false;
      if (!object.Equals(top_, other.top_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // The bool argument tells PrintField whether the field is present. Optional messages and
      // strings pass their null check, integers always pass true, and lists are passed whole.
      PrintField("shop", shop_ != null, shop_, writer);
      PrintField("levels", levels_, writer);
      PrintField("level_completed_list_length", true, levelCompletedListLength_, writer);
      PrintField("open_period", true, openPeriod_, writer);
      PrintField("scoop_duration_limit", true, scoopDurationLimit_, writer);
      PrintField("close_delay", true, closeDelay_, writer);
      PrintField("required_throne_grade", true, requiredThroneGrade_, writer);
      PrintField("top", top_ != null, top_, writer);
    }
  }
}

#endregion Designer generated code

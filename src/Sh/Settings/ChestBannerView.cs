/*
 * Holds one immutable banner description for a chest: a category name, a list of rewards to show,
 * description and background strings, an optional discount string, and an optional old price held
 * as a Resources message. Every field is optional on the wire. Null strings and a null price are
 * skipped and an empty reward list writes nothing, so the default instance serialises to zero
 * bytes. The stream constructor fills fields by tag and gives an unset reward list the shared
 * empty collection. WriteTo, CalcSerializedSize, Equals and PrintTo all visit the six fields in
 * the same order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ChestBannerView : pb::GeneratedMessageLite<ChestBannerView> {
    private static readonly ChestBannerView defaultInstance = new ChestBannerView();

    private string categoryName_;
    private sco::ReadOnlyCollection<global::Sh.Settings.Reward> rewardsForDisplay_;
    private string description_;
    private string background_;
    private string discountLid_;
    /// <summary>
    /// Null means no old price. HasOldPrice, WriteTo, CalcSerializedSize and PrintTo all test for
    /// null.
    /// </summary>
    private global::Welrevel.Settings.Resources oldPrice_;

    private ChestBannerView() {
      rewardsForDisplay_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
    }

    public ChestBannerView(
        string categoryName = null,
        scg::IList<global::Sh.Settings.Reward> rewardsForDisplay = null,
        string description = null,
        string background = null,
        string discountLid = null,
        global::Welrevel.Settings.Resources oldPrice = null) {
      this.categoryName_ = categoryName;
      // Wraps the caller's list instead of copying it. A null list becomes the shared empty
      // collection.
      this.rewardsForDisplay_ = rewardsForDisplay == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>() : new sco::ReadOnlyCollection<global::Sh.Settings.Reward>(rewardsForDisplay);
      this.description_ = description;
      this.background_ = background;
      this.discountLid_ = discountLid;
      this.oldPrice_ = oldPrice;
    }

    /// <summary>
    /// Tags 10, 26, 34 and 42 are strings for fields 1, 3, 4 and 5. Tag 18 is one reward message
    /// (2·8+2) and tag 50 the price message (6·8+2); a second tag 50 replaces the earlier price.
    /// </summary>
    public ChestBannerView(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 10: { input.ReadString(out categoryName_); break; }
          case 18: { rewardsForDisplay_ = input.ReadMessageArray<global::Sh.Settings.Reward>(tag, global::Sh.Settings.Reward.DefaultInstance, extensionRegistry); break; }
          case 26: { input.ReadString(out description_); break; }
          case 34: { input.ReadString(out background_); break; }
          case 42: { input.ReadString(out discountLid_); break; }
          case 50: { oldPrice_ = input.ReadMessage(global::Welrevel.Settings.Resources.DefaultInstance, extensionRegistry); break; }
        }
      }
      // Applies when no tag 18 was read, so RewardsForDisplayList returns an empty list rather
      // than null.
      if (rewardsForDisplay_ == null) {
        rewardsForDisplay_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ChestBannerView(input, extensionRegistry);
    }

    public static ChestBannerView DefaultInstance { get { return defaultInstance; } }
    public override ChestBannerView DefaultInstanceForType { get { return DefaultInstance; } }

    public string CategoryName { get { return categoryName_; } }
    public bool RewardsForDisplayNullOrEmpty { get { return rewardsForDisplay_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.Reward> RewardsForDisplayList { get { return rewardsForDisplay_; } }
    public string Description { get { return description_; } }
    public string Background { get { return background_; } }
    /// <summary>
    /// Only the discount and the price get Has properties, but the category, description and
    /// background strings follow the same rule that null means absent.
    /// </summary>
    public bool HasDiscountLid { get { return discountLid_ != null; } }
    public string DiscountLid { get { return discountLid_; } }
    public bool HasOldPrice { get { return oldPrice_ != null; } }
    public global::Welrevel.Settings.Resources OldPrice { get { return oldPrice_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (categoryName_ != null) { output.WriteString(1, categoryName_); }
      // Each reward is written as its own field-2 entry; an empty list adds nothing.
      if (rewardsForDisplay_.Count > 0) { output.WriteMessageArray(2, rewardsForDisplay_); }
      if (description_ != null) { output.WriteString(3, description_); }
      if (background_ != null) { output.WriteString(4, background_); }
      if (discountLid_ != null) { output.WriteString(5, discountLid_); }
      if (oldPrice_ != null) { output.WriteMessage(6, oldPrice_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      if (categoryName_ != null) { size += pb::CodedOutputStream.ComputeStringSize(1, categoryName_); }
      // Mirrors WriteTo with one message size per reward. For example, three rewards of 4 body
      // bytes each add 3 × (1+1+4) = 18.
      foreach (global::Sh.Settings.Reward element in rewardsForDisplay_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
      if (description_ != null) { size += pb::CodedOutputStream.ComputeStringSize(3, description_); }
      if (background_ != null) { size += pb::CodedOutputStream.ComputeStringSize(4, background_); }
      if (discountLid_ != null) { size += pb::CodedOutputStream.ComputeStringSize(5, discountLid_); }
      if (oldPrice_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(6, oldPrice_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ChestBannerView other = obj as ChestBannerView;
      if (other == null) return false;
      if (!object.Equals(categoryName_, other.categoryName_)) return false;
      if (rewardsForDisplay_.Count != other.rewardsForDisplay_.Count) return false;
      // Rewards must match pairwise in the same order, each compared through its own Equals.
      for (int ix = 0; ix < rewardsForDisplay_.Count; ix++) { if (!object.Equals(rewardsForDisplay_[ix], other.rewardsForDisplay_[ix])) return false; }
      if (!object.Equals(description_, other.description_)) return false;
      if (!object.Equals(background_, other.background_)) return false;
      if (!object.Equals(discountLid_, other.discountLid_)) return false;
      // Two null prices are equal. When both are set, the comparison defers to the Resources
      // message's own Equals.
      if (!object.Equals(oldPrice_, other.oldPrice_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("category_name", categoryName_ != null, categoryName_, writer);
      PrintField("rewards_for_display", rewardsForDisplay_, writer);
      PrintField("description", description_ != null, description_, writer);
      PrintField("background", background_ != null, background_, writer);
      PrintField("discount_lid", discountLid_ != null, discountLid_, writer);
      // Prints old_price only when it is set.
      PrintField("old_price", oldPrice_ != null, oldPrice_, writer);
    }
  }
}

#endregion Designer generated code

/*
 * Describes a festival shop: a shop id, a group id, a sale-availability flag, a list of
 * ShopGoodCountEntry items and a list of integer good ids. It is attached to a
 * FestivalContentState as extension field 100 through Ext. Both lists are non-null after any
 * constructor, so the NullOrEmpty properties, WriteTo, CalcSerializedSize and Equals read Count
 * directly. The three scalar fields are always written and counted, while each list appears in
 * output only when it has items.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class FestivalShopContentState : pb::GeneratedMessageLite<FestivalShopContentState> {
    private static readonly FestivalShopContentState defaultInstance = new FestivalShopContentState();
    public const int ExtFieldNumber = 100;
    /// <summary>
    /// Ext is assigned only by FestivalRequests' static constructor, and this class does not
    /// trigger that constructor itself. Ext therefore reads as null until FestivalRequests has been
    /// touched, for example through RegisterAllExtensions.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.FestivalContentState, global::Sh.ServerInteraction.FestivalShopContentState> Ext;

    private int shopId_;
    private int groupId_;
    private bool isSaleAvailable_;
    private sco::ReadOnlyCollection<global::Sh.ServerInteraction.ShopGoodCountEntry> countedGoods_;
    private sco::ReadOnlyCollection<int> currentGoodIds_;

    private FestivalShopContentState() {
      countedGoods_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.ShopGoodCountEntry>();
      currentGoodIds_ = pb::ReadOnlyCollectionsCache.Get<int>();
    }

    public FestivalShopContentState(
        int shopId = 0,
        int groupId = 0,
        bool isSaleAvailable = false,
        scg::IList<global::Sh.ServerInteraction.ShopGoodCountEntry> countedGoods = null,
        scg::IList<int> currentGoodIds = null) {
      this.shopId_ = shopId;
      this.groupId_ = groupId;
      this.isSaleAvailable_ = isSaleAvailable;
      // Both lists wrap the caller's IList without copying it, so changes made to that list
      // afterwards are seen here; null selects the cached collection.
      this.countedGoods_ = countedGoods == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.ShopGoodCountEntry>() : new sco::ReadOnlyCollection<global::Sh.ServerInteraction.ShopGoodCountEntry>(countedGoods);
      this.currentGoodIds_ = currentGoodIds == null ? pb::ReadOnlyCollectionsCache.Get<int>() : new sco::ReadOnlyCollection<int>(currentGoodIds);
    }

    public FestivalShopContentState(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tags 8, 16 and 24 are fields 1 to 3 as varints, and tag 34 is field 4,
          // length-delimited.
          case 8: { input.ReadInt32(out shopId_); break; }
          case 16: { input.ReadInt32(out groupId_); break; }
          case 24: { input.ReadBool(out isSaleAvailable_); break; }
          case 34: { countedGoods_ = input.ReadMessageArray<global::Sh.ServerInteraction.ShopGoodCountEntry>(tag, global::Sh.ServerInteraction.ShopGoodCountEntry.DefaultInstance, extensionRegistry); break; }
          // Field 5 is accepted in both encodings: tag 40 carries one varint per value and tag 42
          // a packed length-delimited run. ReadInt32Array is given the tag so it knows which form
          // it is reading.
          case 40:
          case 42: { currentGoodIds_ = input.ReadInt32Array(tag); break; }
        }
      }
      // Fields missing from the input leave these lists null, so both are filled in with cached
      // collections.
      if (countedGoods_ == null) {
        countedGoods_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.ShopGoodCountEntry>();
      }
      if (currentGoodIds_ == null) {
        currentGoodIds_ = pb::ReadOnlyCollectionsCache.Get<int>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new FestivalShopContentState(input, extensionRegistry);
    }

    public static FestivalShopContentState DefaultInstance { get { return defaultInstance; } }
    public override FestivalShopContentState DefaultInstanceForType { get { return DefaultInstance; } }

    public int ShopId { get { return shopId_; } }
    public int GroupId { get { return groupId_; } }
    public bool IsSaleAvailable { get { return isSaleAvailable_; } }
    /// <summary>
    /// A Count of zero is the only test needed, because the list is never null here.
    /// </summary>
    public bool CountedGoodsNullOrEmpty { get { return countedGoods_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.ServerInteraction.ShopGoodCountEntry> CountedGoodsList { get { return countedGoods_; } }
    public bool CurrentGoodIdsNullOrEmpty { get { return currentGoodIds_.Count == 0; } }
    public sco::ReadOnlyCollection<int> CurrentGoodIdsList { get { return currentGoodIds_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, shopId_);
      output.WriteInt32(2, groupId_);
      output.WriteBool(3, isSaleAvailable_);
      if (countedGoods_.Count > 0) { output.WriteMessageArray(4, countedGoods_); }
      // Empty lists are left out entirely, and a reader then falls back to the cached collections
      // in the stream constructor.
      if (currentGoodIds_.Count > 0) { output.WriteInt32Array(5, currentGoodIds_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, shopId_);
      size += pb::CodedOutputStream.ComputeInt32Size(2, groupId_);
      size += pb::CodedOutputStream.ComputeBoolSize(3, isSaleAvailable_);
      foreach (global::Sh.ServerInteraction.ShopGoodCountEntry element in countedGoods_) { size += pb::CodedOutputStream.ComputeMessageSize(4, element); }
      // Every good id is counted with its own field-5 tag. Ids 3 and 300 cost 1 + 1 and 1 + 2
      // bytes, so 5 bytes in all.
      foreach (int element in currentGoodIds_) { size += pb::CodedOutputStream.ComputeInt32Size(5, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      FestivalShopContentState other = obj as FestivalShopContentState;
      if (other == null) return false;
      if (!shopId_.Equals(other.shopId_)) return false;
      if (!groupId_.Equals(other.groupId_)) return false;
      if (!isSaleAvailable_.Equals(other.isSaleAvailable_)) return false;
      if (countedGoods_.Count != other.countedGoods_.Count) return false;
      // Both lists are compared in order, element by element, so the same items in a different
      // order make the messages unequal.
      for (int ix = 0; ix < countedGoods_.Count; ix++) { if (!object.Equals(countedGoods_[ix], other.countedGoods_[ix])) return false; }
      if (currentGoodIds_.Count != other.currentGoodIds_.Count) return false;
      for (int ix = 0; ix < currentGoodIds_.Count; ix++) { if (!object.Equals(currentGoodIds_[ix], other.currentGoodIds_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("shop_id", true, shopId_, writer);
      PrintField("group_id", true, groupId_, writer);
      PrintField("is_sale_available", true, isSaleAvailable_, writer);
      PrintField("counted_goods", countedGoods_, writer);
      PrintField("current_good_ids", currentGoodIds_, writer);
    }
  }
}

#endregion Designer generated code

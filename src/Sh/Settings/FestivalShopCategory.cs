/*
 * Describes one category of a festival shop as an immutable protocol-buffer message. It holds a
 * name and four ordered lists: rotated slots, random slots, plain good references and exclusive
 * good ids as integers. Every list defaults to the same cached empty collection, whether the
 * instance is built from values, read from a stream, or is the default instance, so the Count
 * checks in the other members never see null. WriteTo skips a null name and empty lists, and
 * CalcSerializedSize mirrors those skips. Equals compares the name and then each list, first by
 * count and then element by element in order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class FestivalShopCategory : pb::GeneratedMessageLite<FestivalShopCategory> {
    /// <summary>
    /// Shared empty instance: null name and four empty lists. This type has no static constructor,
    /// unlike Festival and FestivalShop.
    /// </summary>
    private static readonly FestivalShopCategory defaultInstance = new FestivalShopCategory();

    /// <summary>
    /// Null means no name; it is then left out of the output and PrintTo, and CategoryName returns
    /// null.
    /// </summary>
    private string categoryName_;
    private sco::ReadOnlyCollection<global::Sh.Settings.FestivalShopRotatedSlot> rotatedGoods_;
    private sco::ReadOnlyCollection<global::Sh.Settings.FestivalShopRandomSlot> randomGoods_;
    private sco::ReadOnlyCollection<global::Sh.Settings.FestivalShopGoodRef> simpleGoods_;
    /// <summary>
    /// Bare integers rather than nested messages; field 5 on the wire.
    /// </summary>
    private sco::ReadOnlyCollection<int> exclusiveGoods_;

    /// <summary>
    /// Used only for the default instance; it gives every list the cached empty collection.
    /// </summary>
    private FestivalShopCategory() {
      rotatedGoods_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FestivalShopRotatedSlot>();
      randomGoods_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FestivalShopRandomSlot>();
      simpleGoods_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FestivalShopGoodRef>();
      exclusiveGoods_ = pb::ReadOnlyCollectionsCache.Get<int>();
    }

    public FestivalShopCategory(
        string categoryName = null,
        scg::IList<global::Sh.Settings.FestivalShopRotatedSlot> rotatedGoods = null,
        scg::IList<global::Sh.Settings.FestivalShopRandomSlot> randomGoods = null,
        scg::IList<global::Sh.Settings.FestivalShopGoodRef> simpleGoods = null,
        scg::IList<int> exclusiveGoods = null) {
      this.categoryName_ = categoryName;
      // All four lists follow the same rule: null becomes the cached empty collection, and a
      // non-null list is wrapped, not copied, so later changes by the caller show through.
      this.rotatedGoods_ = rotatedGoods == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FestivalShopRotatedSlot>() : new sco::ReadOnlyCollection<global::Sh.Settings.FestivalShopRotatedSlot>(rotatedGoods);
      this.randomGoods_ = randomGoods == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FestivalShopRandomSlot>() : new sco::ReadOnlyCollection<global::Sh.Settings.FestivalShopRandomSlot>(randomGoods);
      this.simpleGoods_ = simpleGoods == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FestivalShopGoodRef>() : new sco::ReadOnlyCollection<global::Sh.Settings.FestivalShopGoodRef>(simpleGoods);
      this.exclusiveGoods_ = exclusiveGoods == null ? pb::ReadOnlyCollectionsCache.Get<int>() : new sco::ReadOnlyCollection<int>(exclusiveGoods);
    }

    public FestivalShopCategory(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // 10 is (1 << 3) | 2: field 1 as a length-delimited string.
          case 10: { input.ReadString(out categoryName_); break; }
          // Tags 18, 26 and 34 are fields 2, 3 and 4, each a length-delimited nested message.
          case 18: { rotatedGoods_ = input.ReadMessageArray<global::Sh.Settings.FestivalShopRotatedSlot>(tag, global::Sh.Settings.FestivalShopRotatedSlot.DefaultInstance, extensionRegistry); break; }
          case 26: { randomGoods_ = input.ReadMessageArray<global::Sh.Settings.FestivalShopRandomSlot>(tag, global::Sh.Settings.FestivalShopRandomSlot.DefaultInstance, extensionRegistry); break; }
          case 34: { simpleGoods_ = input.ReadMessageArray<global::Sh.Settings.FestivalShopGoodRef>(tag, global::Sh.Settings.FestivalShopGoodRef.DefaultInstance, extensionRegistry); break; }
          // Field 5 is accepted both ways: 40 carries one varint per tag, and 42 carries a
          // length-delimited packed run of varints. Both are read by ReadInt32Array.
          case 40:
          case 42: { exclusiveGoods_ = input.ReadInt32Array(tag); break; }
        }
      }
      // Each list that never appeared in the stream is still null at this point and falls back to
      // the cached empty collection.
      if (rotatedGoods_ == null) {
        rotatedGoods_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FestivalShopRotatedSlot>();
      }
      if (randomGoods_ == null) {
        randomGoods_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FestivalShopRandomSlot>();
      }
      if (simpleGoods_ == null) {
        simpleGoods_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FestivalShopGoodRef>();
      }
      if (exclusiveGoods_ == null) {
        exclusiveGoods_ = pb::ReadOnlyCollectionsCache.Get<int>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new FestivalShopCategory(input, extensionRegistry);
    }

    public static FestivalShopCategory DefaultInstance { get { return defaultInstance; } }
    public override FestivalShopCategory DefaultInstanceForType { get { return DefaultInstance; } }

    public string CategoryName { get { return categoryName_; } }
    public bool RotatedGoodsNullOrEmpty { get { return rotatedGoods_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.FestivalShopRotatedSlot> RotatedGoodsList { get { return rotatedGoods_; } }
    public bool RandomGoodsNullOrEmpty { get { return randomGoods_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.FestivalShopRandomSlot> RandomGoodsList { get { return randomGoods_; } }
    public bool SimpleGoodsNullOrEmpty { get { return simpleGoods_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.FestivalShopGoodRef> SimpleGoodsList { get { return simpleGoods_; } }
    public bool ExclusiveGoodsNullOrEmpty { get { return exclusiveGoods_.Count == 0; } }
    public sco::ReadOnlyCollection<int> ExclusiveGoodsList { get { return exclusiveGoods_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // A null name writes nothing, so a round trip keeps it null.
      if (categoryName_ != null) { output.WriteString(1, categoryName_); }
      if (rotatedGoods_.Count > 0) { output.WriteMessageArray(2, rotatedGoods_); }
      if (randomGoods_.Count > 0) { output.WriteMessageArray(3, randomGoods_); }
      if (simpleGoods_.Count > 0) { output.WriteMessageArray(4, simpleGoods_); }
      // An empty list writes nothing at all, so an empty list and a missing one read back the
      // same.
      if (exclusiveGoods_.Count > 0) { output.WriteInt32Array(5, exclusiveGoods_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Each list is walked element by element on every call, so the cost grows with the list sizes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      if (categoryName_ != null) { size += pb::CodedOutputStream.ComputeStringSize(1, categoryName_); }
      foreach (global::Sh.Settings.FestivalShopRotatedSlot element in rotatedGoods_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
      foreach (global::Sh.Settings.FestivalShopRandomSlot element in randomGoods_) { size += pb::CodedOutputStream.ComputeMessageSize(3, element); }
      foreach (global::Sh.Settings.FestivalShopGoodRef element in simpleGoods_) { size += pb::CodedOutputStream.ComputeMessageSize(4, element); }
      // Each int is sized with its own tag. For example, exclusive goods [3, 300] give (1 + 1) +
      // (1 + 2) = 5 bytes.
      foreach (int element in exclusiveGoods_) { size += pb::CodedOutputStream.ComputeInt32Size(5, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      FestivalShopCategory other = obj as FestivalShopCategory;
      if (other == null) return false;
      // Compares names by value; two null names count as equal.
      if (!object.Equals(categoryName_, other.categoryName_)) return false;
      // Each list is checked by count first, so the indexed loop after it never runs past the
      // other list.
      if (rotatedGoods_.Count != other.rotatedGoods_.Count) return false;
      for (int ix = 0; ix < rotatedGoods_.Count; ix++) { if (!object.Equals(rotatedGoods_[ix], other.rotatedGoods_[ix])) return false; }
      if (randomGoods_.Count != other.randomGoods_.Count) return false;
      for (int ix = 0; ix < randomGoods_.Count; ix++) { if (!object.Equals(randomGoods_[ix], other.randomGoods_[ix])) return false; }
      if (simpleGoods_.Count != other.simpleGoods_.Count) return false;
      for (int ix = 0; ix < simpleGoods_.Count; ix++) { if (!object.Equals(simpleGoods_[ix], other.simpleGoods_[ix])) return false; }
      if (exclusiveGoods_.Count != other.exclusiveGoods_.Count) return false;
      // The ints are boxed for object.Equals, which still compares them by value.
      for (int ix = 0; ix < exclusiveGoods_.Count; ix++) { if (!object.Equals(exclusiveGoods_[ix], other.exclusiveGoods_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // The name is printed only when it is non-null; list fields are passed whole.
      PrintField("category_name", categoryName_ != null, categoryName_, writer);
      PrintField("rotated_goods", rotatedGoods_, writer);
      PrintField("random_goods", randomGoods_, writer);
      PrintField("simple_goods", simpleGoods_, writer);
      PrintField("exclusive_goods", exclusiveGoods_, writer);
    }
  }
}

#endregion Designer generated code

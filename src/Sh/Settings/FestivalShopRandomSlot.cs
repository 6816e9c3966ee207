/*
 * Describes a random slot in a festival shop as an immutable protocol-buffer message holding one
 * ordered list of FestivalShopWeightedGood entries on field 1. The list is never null: the value
 * constructor, the stream constructor and the default instance all fall back to the cached empty
 * collection. An empty slot writes nothing and has size 0, so it reads back as the same empty
 * slot. Equals compares the goods by count and then in order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class FestivalShopRandomSlot : pb::GeneratedMessageLite<FestivalShopRandomSlot> {
    /// <summary>
    /// Shared empty instance with no goods; this type has no static constructor.
    /// </summary>
    private static readonly FestivalShopRandomSlot defaultInstance = new FestivalShopRandomSlot();

    /// <summary>
    /// Only field of the message; the NullOrEmpty check and GoodsList both read it directly.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.FestivalShopWeightedGood> goods_;

    private FestivalShopRandomSlot() {
      goods_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FestivalShopWeightedGood>();
    }

    public FestivalShopRandomSlot(
        scg::IList<global::Sh.Settings.FestivalShopWeightedGood> goods = null) {
      // A null list becomes the cached empty collection; a non-null list is wrapped, not copied,
      // so later changes made through the caller's list show here.
      this.goods_ = goods == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FestivalShopWeightedGood>() : new sco::ReadOnlyCollection<global::Sh.Settings.FestivalShopWeightedGood>(goods);
    }

    public FestivalShopRandomSlot(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // 10 is (1 << 3) | 2: field 1 holding length-delimited weighted-good messages.
          case 10: { goods_ = input.ReadMessageArray<global::Sh.Settings.FestivalShopWeightedGood>(tag, global::Sh.Settings.FestivalShopWeightedGood.DefaultInstance, extensionRegistry); break; }
        }
      }
      // Still null only when field 1 never occurred, because this constructor does not initialise
      // the list first.
      if (goods_ == null) {
        goods_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FestivalShopWeightedGood>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new FestivalShopRandomSlot(input, extensionRegistry);
    }

    public static FestivalShopRandomSlot DefaultInstance { get { return defaultInstance; } }
    public override FestivalShopRandomSlot DefaultInstanceForType { get { return DefaultInstance; } }

    public bool GoodsNullOrEmpty { get { return goods_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.FestivalShopWeightedGood> GoodsList { get { return goods_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // An empty list writes no bytes, so the serialized form of an empty slot is empty.
      if (goods_.Count > 0) { output.WriteMessageArray(1, goods_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Each good adds its tag byte, a length prefix and its own serialized size, which that
      // element computes.
      foreach (global::Sh.Settings.FestivalShopWeightedGood element in goods_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      FestivalShopRandomSlot other = obj as FestivalShopRandomSlot;
      if (other == null) return false;
      if (goods_.Count != other.goods_.Count) return false;
      // Order matters, so the same goods listed in a different order make two slots unequal.
      for (int ix = 0; ix < goods_.Count; ix++) { if (!object.Equals(goods_[ix], other.goods_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("goods", goods_, writer);
    }
  }
}

#endregion Designer generated code

/*
 * Holds a list of good ids as an immutable protobuf lite message that also serves, through the
 * static Ext field, as extension field 100 of ShopGoodView. The stream constructor accepts the ids
 * either one per tag or packed, and WriteTo emits them only when the list is non-empty. The
 * getters read Count without a null check, so every constructor leaves the list as a collection.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GemstoneGoodView : pb::GeneratedMessageLite<GemstoneGoodView> {
    private static readonly GemstoneGoodView defaultInstance = new GemstoneGoodView();
    public const int ExtFieldNumber = 100;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.ShopGoodView, global::Sh.Settings.GemstoneGoodView> Ext;
    /// <summary>
    /// Reading the descriptor property forces that class's static initialization before this type
    /// is used; the comparison result itself is discarded.
    /// </summary>
    static GemstoneGoodView() {
      object.ReferenceEquals(global::Sh.Settings.Proto.ShopGoods.Descriptor, null);
    }

    private sco::ReadOnlyCollection<int> goodIds_;

    private GemstoneGoodView() {
      goodIds_ = pb::ReadOnlyCollectionsCache.Get<int>();
    }

    public GemstoneGoodView(
        scg::IList<int> goodIds = null) {
      // A null list becomes the cached empty collection; any other list is wrapped rather than
      // copied.
      this.goodIds_ = goodIds == null ? pb::ReadOnlyCollectionsCache.Get<int>() : new sco::ReadOnlyCollection<int>(goodIds);
    }

    public GemstoneGoodView(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 8 is field 1 as a single varint and tag 10 is field 1 length-delimited, the packed
          // form; both go through ReadInt32Array, so either encoding is accepted.
          case 8:
          case 10: { goodIds_ = input.ReadInt32Array(tag); break; }
        }
      }
      // This constructor sets no starting value, so input without ids would otherwise leave the
      // field null.
      if (goodIds_ == null) {
        goodIds_ = pb::ReadOnlyCollectionsCache.Get<int>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new GemstoneGoodView(input, extensionRegistry);
    }

    public static GemstoneGoodView DefaultInstance { get { return defaultInstance; } }
    public override GemstoneGoodView DefaultInstanceForType { get { return DefaultInstance; } }

    public bool GoodIdsNullOrEmpty { get { return goodIds_.Count == 0; } }
    public sco::ReadOnlyCollection<int> GoodIdsList { get { return goodIds_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (goodIds_.Count > 0) { output.WriteInt32Array(1, goodIds_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Counts one tag byte plus a varint per id, so ids 5 and 200 give 2 plus 3, 5 bytes; an empty
    /// list gives 0, matching the skipped write.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      foreach (int element in goodIds_) { size += pb::CodedOutputStream.ComputeInt32Size(1, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      GemstoneGoodView other = obj as GemstoneGoodView;
      if (other == null) return false;
      if (goodIds_.Count != other.goodIds_.Count) return false;
      // Order matters: the same ids in a different order make two views unequal.
      for (int ix = 0; ix < goodIds_.Count; ix++) { if (!object.Equals(goodIds_[ix], other.goodIds_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("good_ids", goodIds_, writer);
    }
  }
}

#endregion Designer generated code

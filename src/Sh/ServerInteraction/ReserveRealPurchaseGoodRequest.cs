/*
 * Builds and parses a request that holds a shop good id and an optional SKU string, carried in a
 * BaseRequest as extension field 351 through Cmd. The int is always put on the wire. A null SKU is
 * left out, so null is the only way to mark the SKU as absent; an empty string is still written.
 * Parsing, writing, size and equality all keep to that rule, and the size sum must match exactly
 * what WriteTo emits.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ReserveRealPurchaseGoodRequest : pb::GeneratedMessageLite<ReserveRealPurchaseGoodRequest> {
    private static readonly ReserveRealPurchaseGoodRequest defaultInstance = new ReserveRealPurchaseGoodRequest();
    public const int CmdFieldNumber = 351;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.ReserveRealPurchaseGoodRequest> Cmd;
    static ReserveRealPurchaseGoodRequest() {
      // Touching FestivalRequests.Descriptor only forces that class's static initialization to run
      // before this type is used.
      object.ReferenceEquals(global::Sh.ServerInteraction.FestivalRequests.Descriptor, null);
    }

    private int shopGoodId_;
    private string sku_;

    private ReserveRealPurchaseGoodRequest() {
    }

    public ReserveRealPurchaseGoodRequest(
        int shopGoodId = 0,
        string sku = null) {
      this.shopGoodId_ = shopGoodId;
      this.sku_ = sku;
    }

    public ReserveRealPurchaseGoodRequest(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      // Tag 8 is field 1 as a varint and tag 18 is field 2, length-delimited. Any other tag except
      // 0 and end-group goes to ParseUnknownField. A field seen twice keeps its last value.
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
          case 8: { input.ReadInt32(out shopGoodId_); break; }
          case 18: { input.ReadString(out sku_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ReserveRealPurchaseGoodRequest(input, extensionRegistry);
    }

    public static ReserveRealPurchaseGoodRequest DefaultInstance { get { return defaultInstance; } }
    public override ReserveRealPurchaseGoodRequest DefaultInstanceForType { get { return DefaultInstance; } }

    public int ShopGoodId { get { return shopGoodId_; } }
    public string Sku { get { return sku_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, shopGoodId_);
      if (sku_ != null) { output.WriteString(2, sku_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Worked size: shopGoodId 300 with sku "abc" costs 1 tag byte plus 2 varint bytes, then 1 tag
    /// byte, 1 length byte and 3 content bytes, 8 bytes in total. With sku null the total is 3.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, shopGoodId_);
      if (sku_ != null) { size += pb::CodedOutputStream.ComputeStringSize(2, sku_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ReserveRealPurchaseGoodRequest other = obj as ReserveRealPurchaseGoodRequest;
      if (other == null) return false;
      if (!shopGoodId_.Equals(other.shopGoodId_)) return false;
      // object.Equals treats two null SKUs as equal, but a null SKU and an empty string as
      // different.
      if (!object.Equals(sku_, other.sku_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("shop_good_id", true, shopGoodId_, writer);
      PrintField("sku", sku_ != null, sku_, writer);
    }
  }
}

#endregion Designer generated code

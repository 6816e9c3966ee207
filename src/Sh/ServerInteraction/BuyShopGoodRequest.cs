/*
 * Carries the id of a shop good to buy as a one-field protocol-buffer message. It is tied to
 * BaseRequest as extension number 301 through the static Cmd member. The static constructor reads
 * CommandRequests.Descriptor so that class is initialized before this type is used. The id is
 * always written, so even a default request takes two bytes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class BuyShopGoodRequest : pb::GeneratedMessageLite<BuyShopGoodRequest> {
    private static readonly BuyShopGoodRequest defaultInstance = new BuyShopGoodRequest();
    /// <summary>
    /// Extension field number on BaseRequest under which this request travels.
    /// </summary>
    public const int CmdFieldNumber = 301;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.BuyShopGoodRequest> Cmd;
    static BuyShopGoodRequest() {
      // Only the side effect of initializing CommandRequests matters here; the comparison result
      // is discarded.
      object.ReferenceEquals(global::Sh.ServerInteraction.CommandRequests.Descriptor, null);
    }

    private int shopGoodId_;

    private BuyShopGoodRequest() {
    }

    public BuyShopGoodRequest(
        int shopGoodId = 0) {
      this.shopGoodId_ = shopGoodId;
    }

    public BuyShopGoodRequest(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 8 is field 1 as a varint. A repeated occurrence overwrites the earlier id.
          case 8: { input.ReadInt32(out shopGoodId_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new BuyShopGoodRequest(input, extensionRegistry);
    }

    public static BuyShopGoodRequest DefaultInstance { get { return defaultInstance; } }
    public override BuyShopGoodRequest DefaultInstanceForType { get { return DefaultInstance; } }

    public int ShopGoodId { get { return shopGoodId_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Written even when 0, so a default request is never empty on the wire.
      output.WriteInt32(1, shopGoodId_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Example: id 150 needs a one-byte tag and a two-byte varint, 3 bytes in all. Ids 0 to 127
      // take 2 bytes.
      size += pb::CodedOutputStream.ComputeInt32Size(1, shopGoodId_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      BuyShopGoodRequest other = obj as BuyShopGoodRequest;
      if (other == null) return false;
      if (!shopGoodId_.Equals(other.shopGoodId_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("shop_good_id", true, shopGoodId_, writer);
    }
  }
}

#endregion Designer generated code

/*
 * Protocol buffer response registered as BaseResponse extension 607, wrapping one optional
 * TourneyShopEntry. A null shopEntry_ means the field is absent: the parser leaves it null when
 * field 1 is missing, and WriteTo, CalcSerializedSize and PrintTo all skip it in that case.
 * Equality delegates to TourneyShopEntry through object.Equals, which also treats two nulls as
 * equal.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TourneyShopResponse : pb::GeneratedMessageLite<TourneyShopResponse> {
    private static readonly TourneyShopResponse defaultInstance = new TourneyShopResponse();
    public const int CmdFieldNumber = 607;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.TourneyShopResponse> Cmd;
    static TourneyShopResponse() {
      // Reading the Descriptor property forces TourneyResponses to initialize before this type is
      // used.
      object.ReferenceEquals(global::Sh.ServerInteraction.TourneyResponses.Descriptor, null);
    }

    /// <summary>
    /// Null when absent; there is no separate has-flag for this field.
    /// </summary>
    private global::Sh.ServerInteraction.TourneyShopEntry shopEntry_;

    private TourneyShopResponse() {
    }

    public TourneyShopResponse(
        global::Sh.ServerInteraction.TourneyShopEntry shopEntry = null) {
      this.shopEntry_ = shopEntry;
    }

    public TourneyShopResponse(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
            // Tag 0 is never a valid field key, so reading it means the input is corrupt.
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          // Tag 10 is field 1 with length-delimited wire type; the embedded bytes are parsed using
          // TourneyShopEntry.DefaultInstance as the prototype.
          case 10: { shopEntry_ = input.ReadMessage(global::Sh.ServerInteraction.TourneyShopEntry.DefaultInstance, extensionRegistry); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new TourneyShopResponse(input, extensionRegistry);
    }

    public static TourneyShopResponse DefaultInstance { get { return defaultInstance; } }
    public override TourneyShopResponse DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.ServerInteraction.TourneyShopEntry ShopEntry { get { return shopEntry_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (shopEntry_ != null) { output.WriteMessage(1, shopEntry_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // For an empty entry this adds 2: one tag byte and a length byte of 0.
      if (shopEntry_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, shopEntry_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      TourneyShopResponse other = obj as TourneyShopResponse;
      if (other == null) return false;
      if (!object.Equals(shopEntry_, other.shopEntry_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // The second argument tells PrintField whether the field is present, so a null entry is not
      // printed.
      PrintField("shop_entry", shopEntry_ != null, shopEntry_, writer);
    }
  }
}

#endregion Designer generated code

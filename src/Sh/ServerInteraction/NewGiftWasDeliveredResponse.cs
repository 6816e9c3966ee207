/*
 * Wraps one inbound gift, of the InboundGift type nested in GiftsStateResponse, as a response
 * message that can ride on BaseResponse as extension 803. The gift is field 1 and is written and
 * counted in the size only when not null, so an instance with no gift serializes to zero bytes.
 * Decoding, writing, size calculation, equality and printing all treat that single nullable field
 * the same way.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NewGiftWasDeliveredResponse : pb::GeneratedMessageLite<NewGiftWasDeliveredResponse> {
    private static readonly NewGiftWasDeliveredResponse defaultInstance = new NewGiftWasDeliveredResponse();
    public const int CmdFieldNumber = 803;
    /// <summary>
    /// Not assigned in this class; it holds null until set from outside.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.NewGiftWasDeliveredResponse> Cmd;
    static NewGiftWasDeliveredResponse() {
      // Reading Social.Descriptor makes the Social class initialize before this type is first
      // used.
      object.ReferenceEquals(global::Sh.ServerInteraction.Social.Descriptor, null);
    }

    private global::Sh.ServerInteraction.GiftsStateResponse.Types.InboundGift inboundGift_;

    private NewGiftWasDeliveredResponse() {
    }

    public NewGiftWasDeliveredResponse(
        global::Sh.ServerInteraction.GiftsStateResponse.Types.InboundGift inboundGift = null) {
      this.inboundGift_ = inboundGift;
    }

    /// <summary>
    /// Tag 10 is field 1 as a length-delimited message; if it repeats, the last one read is kept.
    /// Tag 0 throws, an end-group tag stops decoding, and any other tag goes to ParseUnknownField.
    /// </summary>
    public NewGiftWasDeliveredResponse(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 10: { inboundGift_ = input.ReadMessage(global::Sh.ServerInteraction.GiftsStateResponse.Types.InboundGift.DefaultInstance, extensionRegistry); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new NewGiftWasDeliveredResponse(input, extensionRegistry);
    }

    public static NewGiftWasDeliveredResponse DefaultInstance { get { return defaultInstance; } }
    public override NewGiftWasDeliveredResponse DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.ServerInteraction.GiftsStateResponse.Types.InboundGift InboundGift { get { return inboundGift_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (inboundGift_ != null) { output.WriteMessage(1, inboundGift_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      if (inboundGift_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, inboundGift_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      NewGiftWasDeliveredResponse other = obj as NewGiftWasDeliveredResponse;
      if (other == null) return false;
      // object.Equals treats two null gifts as equal and otherwise defers to InboundGift's own
      // Equals.
      if (!object.Equals(inboundGift_, other.inboundGift_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("inbound_gift", inboundGift_ != null, inboundGift_, writer);
    }
  }
}

#endregion Designer generated code

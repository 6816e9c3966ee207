/*
 * Carries a single int32 offer id as field 1 and reads and writes it in the protocol buffer wire
 * format. It is linked as extension 901 of BaseRequest through Cmd, and its static constructor
 * forces Notifications' static initialization first. The value is set once by a constructor and
 * only read afterwards.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CompleteOfferRequest : pb::GeneratedMessageLite<CompleteOfferRequest> {
    private static readonly CompleteOfferRequest defaultInstance = new CompleteOfferRequest();
    public const int CmdFieldNumber = 901;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.CompleteOfferRequest> Cmd;
    static CompleteOfferRequest() {
      // The comparison is discarded; the access exists so Notifications' type initialization has
      // run before this class is used.
      object.ReferenceEquals(global::Sh.ServerInteraction.Notifications.Descriptor, null);
    }

    private int offerId_;

    private CompleteOfferRequest() {
    }

    public CompleteOfferRequest(
        int offerId = 0) {
      this.offerId_ = offerId;
    }

    public CompleteOfferRequest(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 8 is field 1 with varint encoding; if it never appears, offerId_ stays 0.
          // Unrecognized tags go to ParseUnknownField, and a tag of 0 is rejected.
          case 8: { input.ReadInt32(out offerId_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new CompleteOfferRequest(input, extensionRegistry);
    }

    public static CompleteOfferRequest DefaultInstance { get { return defaultInstance; } }
    public override CompleteOfferRequest DefaultInstanceForType { get { return DefaultInstance; } }

    public int OfferId { get { return offerId_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, offerId_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Field 1 is always counted, even at 0, because WriteTo always writes it. An offer id of 150
      // gives 1 tag byte plus 2 varint bytes, 3 in total.
      size += pb::CodedOutputStream.ComputeInt32Size(1, offerId_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      CompleteOfferRequest other = obj as CompleteOfferRequest;
      if (other == null) return false;
      if (!offerId_.Equals(other.offerId_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("offer_id", true, offerId_, writer);
    }
  }
}

#endregion Designer generated code

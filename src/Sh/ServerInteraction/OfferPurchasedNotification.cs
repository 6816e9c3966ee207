/*
 * Reports a purchased offer as a payload attached to Notification through extension 17. It holds
 * the offer's OfferState and a payment number string. Both are optional: field 1 is written only
 * when the offer state is not null, and field 2 only when the string is not null. Decoding fills
 * the same two fields from tags 10 and 18, and size, equality and printing apply the same null
 * checks, so all of them must change together.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class OfferPurchasedNotification : pb::GeneratedMessageLite<OfferPurchasedNotification> {
    private static readonly OfferPurchasedNotification defaultInstance = new OfferPurchasedNotification();
    public const int ExtFieldNumber = 17;
    /// <summary>
    /// Assigned by the Notifications static constructor, which the static constructor below
    /// triggers by reading Notifications.Descriptor.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.Notification, global::Sh.ServerInteraction.OfferPurchasedNotification> Ext;
    static OfferPurchasedNotification() {
      // Reading Notifications.Descriptor runs Notifications' static constructor, which is where
      // Ext gets its value.
      object.ReferenceEquals(global::Sh.ServerInteraction.Notifications.Descriptor, null);
    }

    private global::Sh.ServerInteraction.OfferState offerState_;
    private string paymentNumber_;

    private OfferPurchasedNotification() {
    }

    public OfferPurchasedNotification(
        global::Sh.ServerInteraction.OfferState offerState = null,
        string paymentNumber = null) {
      this.offerState_ = offerState;
      this.paymentNumber_ = paymentNumber;
    }

    public OfferPurchasedNotification(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 10: { offerState_ = input.ReadMessage(global::Sh.ServerInteraction.OfferState.DefaultInstance, extensionRegistry); break; }
          // Tag 18 is field 2 as a length-delimited string; the last occurrence wins.
          case 18: { input.ReadString(out paymentNumber_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new OfferPurchasedNotification(input, extensionRegistry);
    }

    public static OfferPurchasedNotification DefaultInstance { get { return defaultInstance; } }
    public override OfferPurchasedNotification DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.ServerInteraction.OfferState OfferState { get { return offerState_; } }
    public string PaymentNumber { get { return paymentNumber_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (offerState_ != null) { output.WriteMessage(1, offerState_); }
      // Any non-null string is written, whatever its length; only null leaves field 2 out.
      if (paymentNumber_ != null) { output.WriteString(2, paymentNumber_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      if (offerState_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, offerState_); }
      // Uses the same null checks as WriteTo, so the size agrees with the bytes it writes.
      if (paymentNumber_ != null) { size += pb::CodedOutputStream.ComputeStringSize(2, paymentNumber_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      OfferPurchasedNotification other = obj as OfferPurchasedNotification;
      if (other == null) return false;
      if (!object.Equals(offerState_, other.offerState_)) return false;
      // object.Equals compares the strings by value and treats two nulls as equal.
      if (!object.Equals(paymentNumber_, other.paymentNumber_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("offer_state", offerState_ != null, offerState_, writer);
      PrintField("payment_number", paymentNumber_ != null, paymentNumber_, writer);
    }
  }
}

#endregion Designer generated code

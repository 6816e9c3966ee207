/*
 * Builds the select-offer-reward request, an offer id and a reward index, as a message registered
 * through the static Cmd extension handle on BaseRequest. It parses from a coded stream by
 * switching on tags, writes both ints unconditionally, and reports a size computed from the same
 * two fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SelectOfferRewardRequest : pb::GeneratedMessageLite<SelectOfferRewardRequest> {
    private static readonly SelectOfferRewardRequest defaultInstance = new SelectOfferRewardRequest();
    /// <summary>
    /// The extension field number under which this request sits inside a BaseRequest.
    /// </summary>
    public const int CmdFieldNumber = 902;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.SelectOfferRewardRequest> Cmd;
    static SelectOfferRewardRequest() {
      // Touching ShopOfferRequests.Descriptor forces that class's static setup to run first.
      object.ReferenceEquals(global::Sh.ServerInteraction.ShopOfferRequests.Descriptor, null);
    }

    private int offerId_;
    private int rewardIndex_;

    private SelectOfferRewardRequest() {
    }

    public SelectOfferRewardRequest(
        int offerId = 0,
        int rewardIndex = 0) {
      this.offerId_ = offerId;
      this.rewardIndex_ = rewardIndex;
    }

    public SelectOfferRewardRequest(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          // The default block is listed before the numbered cases, but C# still matches the exact
          // cases first, so only unmatched tags reach it.
          default: {
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          case 8: { input.ReadInt32(out offerId_); break; }
          // Tags 8 and 16 are fields 1 and 2, both varints.
          case 16: { input.ReadInt32(out rewardIndex_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new SelectOfferRewardRequest(input, extensionRegistry);
    }

    public static SelectOfferRewardRequest DefaultInstance { get { return defaultInstance; } }
    public override SelectOfferRewardRequest DefaultInstanceForType { get { return DefaultInstance; } }

    public int OfferId { get { return offerId_; } }
    public int RewardIndex { get { return rewardIndex_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Ints have no presence check: offer id 0 and reward index 3 encode as the four bytes 08 00
      // 10 03.
      output.WriteInt32(1, offerId_);
      output.WriteInt32(2, rewardIndex_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Each term counts the tag plus the varint, so the example above gives 4, matching what
      // WriteTo emits.
      size += pb::CodedOutputStream.ComputeInt32Size(1, offerId_);
      size += pb::CodedOutputStream.ComputeInt32Size(2, rewardIndex_);
      return size;
    }

    /// <summary>
    /// All instances hash to 0, which never contradicts the field-by-field Equals below.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      SelectOfferRewardRequest other = obj as SelectOfferRewardRequest;
      if (other == null) return false;
      if (!offerId_.Equals(other.offerId_)) return false;
      if (!rewardIndex_.Equals(other.rewardIndex_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("offer_id", true, offerId_, writer);
      PrintField("reward_index", true, rewardIndex_, writer);
    }
  }
}

#endregion Designer generated code

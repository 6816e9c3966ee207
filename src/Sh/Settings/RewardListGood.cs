#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class RewardListGood : pb::GeneratedMessageLite<RewardListGood> {
    private static readonly RewardListGood defaultInstance = new RewardListGood();
    public const int ExtFieldNumber = 104;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.ShopGood, global::Sh.Settings.RewardListGood> Ext;
    static RewardListGood() {
      object.ReferenceEquals(global::Sh.Settings.Proto.Shop.Descriptor, null);
    }

    private global::Sh.Settings.SkusInfo realPurchase_;
    private sco::ReadOnlyCollection<global::Sh.Settings.Reward> rewards_;

    private RewardListGood() {
      rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
    }

    public RewardListGood(
        global::Sh.Settings.SkusInfo realPurchase = null,
        scg::IList<global::Sh.Settings.Reward> rewards = null) {
      this.realPurchase_ = realPurchase;
      this.rewards_ = rewards == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>() : new sco::ReadOnlyCollection<global::Sh.Settings.Reward>(rewards);
    }

    public RewardListGood(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 10: { realPurchase_ = input.ReadMessage(global::Sh.Settings.SkusInfo.DefaultInstance, extensionRegistry); break; }
          case 18: { rewards_ = input.ReadMessageArray<global::Sh.Settings.Reward>(tag, global::Sh.Settings.Reward.DefaultInstance, extensionRegistry); break; }
        }
      }
      if (rewards_ == null) {
        rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new RewardListGood(input, extensionRegistry);
    }

    public static RewardListGood DefaultInstance { get { return defaultInstance; } }
    public override RewardListGood DefaultInstanceForType { get { return DefaultInstance; } }

    public bool HasRealPurchase { get { return realPurchase_ != null; } }
    public global::Sh.Settings.SkusInfo RealPurchase { get { return realPurchase_; } }
    public bool RewardsNullOrEmpty { get { return rewards_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.Reward> RewardsList { get { return rewards_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (realPurchase_ != null) { output.WriteMessage(1, realPurchase_); }
      if (rewards_.Count > 0) { output.WriteMessageArray(2, rewards_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      if (realPurchase_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, realPurchase_); }
      foreach (global::Sh.Settings.Reward element in rewards_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      RewardListGood other = obj as RewardListGood;
      if (other == null) return false;
      if (!object.Equals(realPurchase_, other.realPurchase_)) return false;
      if (rewards_.Count != other.rewards_.Count) return false;
      for (int ix = 0; ix < rewards_.Count; ix++) { if (!object.Equals(rewards_[ix], other.rewards_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("real_purchase", realPurchase_ != null, realPurchase_, writer);
      PrintField("rewards", rewards_, writer);
    }
  }
}

#endregion Designer generated code

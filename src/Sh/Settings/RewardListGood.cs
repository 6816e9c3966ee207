/*
 * Describes a shop good that grants a list of Reward messages, with optional purchase info, a
 * display view and an icon name, tied to ShopGood as extension 104. Each optional field reports
 * presence through a Has property that checks for null. The reward list is kept non-null and is
 * checked through Count. Parsing, WriteTo and CalcSerializedSize share field numbers 1 to 4, and
 * the last two must test the same conditions so SerializedSize matches what WriteTo emits.
 */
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
    /// <summary>
    /// This extension 104 does not clash with the ones on Ability and AbilityEntry, since extension
    /// numbers only need to be unique per extended message.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::Sh.Settings.ShopGood, global::Sh.Settings.RewardListGood> Ext;
    static RewardListGood() {
      object.ReferenceEquals(global::Sh.Settings.Proto.Shop.Descriptor, null);
    }

    private global::Sh.Settings.SkusInfo realPurchase_;
    private sco::ReadOnlyCollection<global::Sh.Settings.Reward> rewards_;
    private global::Sh.Settings.RewardListGoodView view_;
    private string icon_;

    private RewardListGood() {
      rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
    }

    public RewardListGood(
        global::Sh.Settings.SkusInfo realPurchase = null,
        scg::IList<global::Sh.Settings.Reward> rewards = null,
        global::Sh.Settings.RewardListGoodView view = null,
        string icon = null) {
      this.realPurchase_ = realPurchase;
      // The caller's list is wrapped rather than copied, so changes to it stay visible through
      // RewardsList.
      this.rewards_ = rewards == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>() : new sco::ReadOnlyCollection<global::Sh.Settings.Reward>(rewards);
      this.view_ = view;
      this.icon_ = icon;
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
          // Tags 10, 18, 26 and 34 are fields 1 to 4, all length-delimited (wire type 2); for
          // example, 18 is 2 << 3 | 2.
          case 10: { realPurchase_ = input.ReadMessage(global::Sh.Settings.SkusInfo.DefaultInstance, extensionRegistry); break; }
          case 18: { rewards_ = input.ReadMessageArray<global::Sh.Settings.Reward>(tag, global::Sh.Settings.Reward.DefaultInstance, extensionRegistry); break; }
          case 26: { view_ = input.ReadMessage(global::Sh.Settings.RewardListGoodView.DefaultInstance, extensionRegistry); break; }
          case 34: { input.ReadString(out icon_); break; }
        }
      }
      // After the tags run out, a stream with no field 2 has left the list null; the shared empty
      // collection takes its place so Count works.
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
    /// <summary>
    /// Tests only Count, relying on the constructors having put an empty collection in place of
    /// null.
    /// </summary>
    public bool RewardsNullOrEmpty { get { return rewards_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.Reward> RewardsList { get { return rewards_; } }
    public bool HasView { get { return view_ != null; } }
    public global::Sh.Settings.RewardListGoodView View { get { return view_; } }
    public bool HasIcon { get { return icon_ != null; } }
    public string Icon { get { return icon_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (realPurchase_ != null) { output.WriteMessage(1, realPurchase_); }
      // An empty list writes nothing, so an absent field and an empty list encode the same way and
      // both parse back as empty.
      if (rewards_.Count > 0) { output.WriteMessageArray(2, rewards_); }
      if (view_ != null) { output.WriteMessage(3, view_); }
      if (icon_ != null) { output.WriteString(4, icon_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      if (realPurchase_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, realPurchase_); }
      // Each reward counts as its own field 2 entry. A Reward holding only UNIT_REWARD and no
      // extensions has a 2-byte body, so it costs 1 tag byte, 1 length byte and 2 body bytes, 4 in
      // total, and two such rewards add 8.
      foreach (global::Sh.Settings.Reward element in rewards_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
      if (view_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(3, view_); }
      if (icon_ != null) { size += pb::CodedOutputStream.ComputeStringSize(4, icon_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      RewardListGood other = obj as RewardListGood;
      if (other == null) return false;
      if (!object.Equals(realPurchase_, other.realPurchase_)) return false;
      if (rewards_.Count != other.rewards_.Count) return false;
      // Rewards are compared in order, so the same rewards in a different order make the goods
      // unequal.
      for (int ix = 0; ix < rewards_.Count; ix++) { if (!object.Equals(rewards_[ix], other.rewards_[ix])) return false; }
      if (!object.Equals(view_, other.view_)) return false;
      if (!object.Equals(icon_, other.icon_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("real_purchase", realPurchase_ != null, realPurchase_, writer);
      PrintField("rewards", rewards_, writer);
      PrintField("view", view_ != null, view_, writer);
      PrintField("icon", icon_ != null, icon_, writer);
    }
  }
}

#endregion Designer generated code

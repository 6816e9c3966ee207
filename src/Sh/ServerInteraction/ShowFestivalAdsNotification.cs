/*
 * Carries an optional AdsPlacement string and a repeated list of Sh.Settings.Reward messages as an
 * immutable protocol-buffer lite message. The constructors replace a missing list with a shared
 * empty collection from ReadOnlyCollectionsCache, so RewardsNullOrEmpty, WriteTo,
 * CalcSerializedSize and Equals read Count without a null check. Rewards are written as one
 * field-2 record per element, and CalcSerializedSize sums those records the same way.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ShowFestivalAdsNotification : pb::GeneratedMessageLite<ShowFestivalAdsNotification> {
    private static readonly ShowFestivalAdsNotification defaultInstance = new ShowFestivalAdsNotification();
    static ShowFestivalAdsNotification() {
      // Forces FestivalRequests' static constructor to run before this type is used.
      object.ReferenceEquals(global::Sh.ServerInteraction.FestivalRequests.Descriptor, null);
    }

    private string adsPlacement_;
    private sco::ReadOnlyCollection<global::Sh.Settings.Reward> rewards_;

    private ShowFestivalAdsNotification() {
      rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
    }

    public ShowFestivalAdsNotification(
        string adsPlacement = null,
        scg::IList<global::Sh.Settings.Reward> rewards = null) {
      this.adsPlacement_ = adsPlacement;
      // ReadOnlyCollection wraps the caller's list without copying it, so later changes to that
      // list show through this message.
      this.rewards_ = rewards == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>() : new sco::ReadOnlyCollection<global::Sh.Settings.Reward>(rewards);
    }

    public ShowFestivalAdsNotification(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 10: { input.ReadString(out adsPlacement_); break; }
          // Tag 18 is field 2, length-delimited; each occurrence assigns rewards_ to what
          // ReadMessageArray returns for that tag.
          case 18: { rewards_ = input.ReadMessageArray<global::Sh.Settings.Reward>(tag, global::Sh.Settings.Reward.DefaultInstance, extensionRegistry); break; }
        }
      }
      // If field 2 never appeared, rewards_ is still null here, so the shared empty collection is
      // put in its place.
      if (rewards_ == null) {
        rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ShowFestivalAdsNotification(input, extensionRegistry);
    }

    public static ShowFestivalAdsNotification DefaultInstance { get { return defaultInstance; } }
    public override ShowFestivalAdsNotification DefaultInstanceForType { get { return DefaultInstance; } }

    public string AdsPlacement { get { return adsPlacement_; } }
    /// <summary>
    /// This only checks Count; it depends on the constructors having replaced a null list.
    /// </summary>
    public bool RewardsNullOrEmpty { get { return rewards_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.Reward> RewardsList { get { return rewards_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (adsPlacement_ != null) { output.WriteString(1, adsPlacement_); }
      // An empty list writes nothing, matching the zero the size loop adds for it.
      if (rewards_.Count > 0) { output.WriteMessageArray(2, rewards_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      if (adsPlacement_ != null) { size += pb::CodedOutputStream.ComputeStringSize(1, adsPlacement_); }
      // Each reward costs a tag byte, a varint length and its body: two rewards of 5 bytes each
      // add 2 × (1 + 1 + 5) = 14.
      foreach (global::Sh.Settings.Reward element in rewards_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ShowFestivalAdsNotification other = obj as ShowFestivalAdsNotification;
      if (other == null) return false;
      if (!object.Equals(adsPlacement_, other.adsPlacement_)) return false;
      if (rewards_.Count != other.rewards_.Count) return false;
      // Rewards are compared pairwise by position, so the same rewards in another order are not
      // equal.
      for (int ix = 0; ix < rewards_.Count; ix++) { if (!object.Equals(rewards_[ix], other.rewards_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("ads_placement", adsPlacement_ != null, adsPlacement_, writer);
      PrintField("rewards", rewards_, writer);
    }
  }
}

#endregion Designer generated code

/*
 * Holds a crusade's ranking settings as an immutable protocol buffer message. Field 1 is a
 * repeated TopPlaceReward list, and fields 2 to 4 are three ints: top size, applied rewards
 * lifetime and rewards lifetime. The stream constructor fills these from wire tags and puts the
 * ReadOnlyCollectionsCache collection in place when no rewards were read. WriteTo and
 * CalcSerializedSize then emit and measure the fields in the same order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CrusadeTop : pb::GeneratedMessageLite<CrusadeTop> {
    private static readonly CrusadeTop defaultInstance = new CrusadeTop();

    private sco::ReadOnlyCollection<global::Sh.Settings.TopPlaceReward> placeRewards_;
    private int topSize_;
    private int appliedRewardsLifetime_;
    private int rewardsLifetime_;

    private CrusadeTop() {
      // Keeps the default instance's reward list non-null for the Count checks in WriteTo, Equals
      // and PlaceRewardsNullOrEmpty.
      placeRewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TopPlaceReward>();
    }

    public CrusadeTop(
        scg::IList<global::Sh.Settings.TopPlaceReward> placeRewards = null,
        int topSize = 0,
        int appliedRewardsLifetime = 0,
        int rewardsLifetime = 0) {
      // Wraps the caller's list without copying, and a null list becomes the
      // ReadOnlyCollectionsCache collection. The order of place rewards is kept as given, and
      // Equals depends on that order.
      this.placeRewards_ = placeRewards == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TopPlaceReward>() : new sco::ReadOnlyCollection<global::Sh.Settings.TopPlaceReward>(placeRewards);
      this.topSize_ = topSize;
      this.appliedRewardsLifetime_ = appliedRewardsLifetime;
      this.rewardsLifetime_ = rewardsLifetime;
    }

    /// <summary>
    /// Tag 10 is field 1 length-delimited (1 * 8 + 2). Tags 16, 24 and 32 are fields 2, 3 and 4 as
    /// varints (field * 8 + 0).
    /// </summary>
    public CrusadeTop(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Reward entries are decoded with TopPlaceReward's default instance as the prototype.
          case 10: { placeRewards_ = input.ReadMessageArray<global::Sh.Settings.TopPlaceReward>(tag, global::Sh.Settings.TopPlaceReward.DefaultInstance, extensionRegistry); break; }
          case 16: { input.ReadInt32(out topSize_); break; }
          case 24: { input.ReadInt32(out appliedRewardsLifetime_); break; }
          case 32: { input.ReadInt32(out rewardsLifetime_); break; }
        }
      }
      // Covers input that had no field 1, so the list is never left null after the loop finishes
      // normally.
      if (placeRewards_ == null) {
        placeRewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TopPlaceReward>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new CrusadeTop(input, extensionRegistry);
    }

    public static CrusadeTop DefaultInstance { get { return defaultInstance; } }
    public override CrusadeTop DefaultInstanceForType { get { return DefaultInstance; } }

    public bool PlaceRewardsNullOrEmpty { get { return placeRewards_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.TopPlaceReward> PlaceRewardsList { get { return placeRewards_; } }
    public int TopSize { get { return topSize_; } }
    public int AppliedRewardsLifetime { get { return appliedRewardsLifetime_; } }
    public int RewardsLifetime { get { return rewardsLifetime_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Rewards are written only when present, but all three ints always are. An all-zero message
      // with no rewards therefore still encodes 6 bytes: one tag byte and one value byte per int.
      if (placeRewards_.Count > 0) { output.WriteMessageArray(1, placeRewards_); }
      output.WriteInt32(2, topSize_);
      output.WriteInt32(3, appliedRewardsLifetime_);
      output.WriteInt32(4, rewardsLifetime_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Must agree with WriteTo. Each reward adds its tag, a length prefix and its body. Each int
    /// adds 2 bytes for values 0 to 127, 3 for 128 to 16383, and 11 for any negative value.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      foreach (global::Sh.Settings.TopPlaceReward element in placeRewards_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      size += pb::CodedOutputStream.ComputeInt32Size(2, topSize_);
      size += pb::CodedOutputStream.ComputeInt32Size(3, appliedRewardsLifetime_);
      size += pb::CodedOutputStream.ComputeInt32Size(4, rewardsLifetime_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    /// <summary>
    /// Reward lists are compared first by count, then pairwise in order through TopPlaceReward's
    /// Equals, and only after that are the three ints compared.
    /// </summary>
    public override bool Equals(object obj) {
      CrusadeTop other = obj as CrusadeTop;
      if (other == null) return false;
      if (placeRewards_.Count != other.placeRewards_.Count) return false;
      for (int ix = 0; ix < placeRewards_.Count; ix++) { if (!object.Equals(placeRewards_[ix], other.placeRewards_[ix])) return false; }
      if (!topSize_.Equals(other.topSize_)) return false;
      if (!appliedRewardsLifetime_.Equals(other.appliedRewardsLifetime_)) return false;
      if (!rewardsLifetime_.Equals(other.rewardsLifetime_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("place_rewards", placeRewards_, writer);
      PrintField("top_size", true, topSize_, writer);
      PrintField("applied_rewards_lifetime", true, appliedRewardsLifetime_, writer);
      PrintField("rewards_lifetime", true, rewardsLifetime_, writer);
    }
  }
}

#endregion Designer generated code

/*
 * Pairs an int place with a list of Reward messages in an immutable message. Construction either
 * wraps a caller's list or parses field 1 (the varint place) and field 2 (length-delimited
 * rewards) from a stream, and both paths leave the list non-null. WriteTo and CalcSerializedSize
 * follow the same rules: place is always written, rewards only when there are any. Equals compares
 * the place and then the rewards in order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TopPlaceReward : pb::GeneratedMessageLite<TopPlaceReward> {
    private static readonly TopPlaceReward defaultInstance = new TopPlaceReward();
    static TopPlaceReward() {
      // Reading RewardTypes.Descriptor runs that type's static initialisation before this one is
      // used.
      object.ReferenceEquals(global::Sh.Settings.RewardTypes.Descriptor, null);
    }

    private int place_;
    private sco::ReadOnlyCollection<global::Sh.Settings.Reward> rewards_;

    private TopPlaceReward() {
      // Gives DefaultInstance a non-null list, so Count can be read without checks.
      rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
    }

    public TopPlaceReward(
        int place = 0,
        scg::IList<global::Sh.Settings.Reward> rewards = null) {
      this.place_ = place;
      // The caller's list is wrapped, not copied, so its later changes stay visible here; null
      // falls back to the cached collection.
      this.rewards_ = rewards == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>() : new sco::ReadOnlyCollection<global::Sh.Settings.Reward>(rewards);
    }

    public TopPlaceReward(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 8 is field 1 as a varint; tag 18 below is field 2, length-delimited.
          case 8: { input.ReadInt32(out place_); break; }
          case 18: { rewards_ = input.ReadMessageArray<global::Sh.Settings.Reward>(tag, global::Sh.Settings.Reward.DefaultInstance, extensionRegistry); break; }
        }
      }
      // Covers input with no field 2, keeping the non-null rule that RewardsNullOrEmpty, WriteTo
      // and Equals rely on.
      if (rewards_ == null) {
        rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new TopPlaceReward(input, extensionRegistry);
    }

    public static TopPlaceReward DefaultInstance { get { return defaultInstance; } }
    public override TopPlaceReward DefaultInstanceForType { get { return DefaultInstance; } }

    public int Place { get { return place_; } }
    public bool RewardsNullOrEmpty { get { return rewards_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.Reward> RewardsList { get { return rewards_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // place is written even when 0, so the default instance still costs 2 bytes.
      output.WriteInt32(1, place_);
      if (rewards_.Count > 0) { output.WriteMessageArray(2, rewards_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, place_);
      // One ComputeMessageSize per reward, so an empty list adds nothing, matching WriteTo
      // skipping field 2.
      foreach (global::Sh.Settings.Reward element in rewards_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      TopPlaceReward other = obj as TopPlaceReward;
      if (other == null) return false;
      if (!place_.Equals(other.place_)) return false;
      if (rewards_.Count != other.rewards_.Count) return false;
      // Order matters: lists [a, b] and [b, a] compare unequal even though they hold the same
      // rewards.
      for (int ix = 0; ix < rewards_.Count; ix++) { if (!object.Equals(rewards_[ix], other.rewards_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("place", true, place_, writer);
      PrintField("rewards", rewards_, writer);
    }
  }
}

#endregion Designer generated code

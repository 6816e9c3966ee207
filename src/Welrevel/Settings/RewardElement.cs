/*
 * RewardElement is a protobuf-lite message of six optional sub-messages, fields 1 to 6: a reward,
 * a pack reference, random rewards, reward info, a restriction and random reward info. A null
 * field means absent, and the Has properties report exactly that. An instance is built either from
 * values through the public constructor or from a coded stream, whose tags pick the field to fill.
 * WriteTo and CalcSerializedSize walk the same six fields in number order and must stay in step
 * with each other.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Welrevel.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class RewardElement : pb::GeneratedMessageLite<RewardElement> {
    private static readonly RewardElement defaultInstance = new RewardElement();
    static RewardElement() {
      object.ReferenceEquals(global::Welrevel.Settings.Proto.Reward.Descriptor, null);
    }

    /// <summary>
    /// Each field stays null when absent, and none is assigned outside the constructors, so an
    /// instance does not change once built.
    /// </summary>
    private global::Sh.Settings.Reward reward_;
    private global::Welrevel.Settings.RewardPackRef packRef_;
    private global::Welrevel.Settings.RandomRewardsInfo randomRewards_;
    private global::Welrevel.Settings.RewardInfo rewardInfo_;
    private global::Welrevel.Settings.Restriction restriction_;
    private global::Welrevel.Settings.RandomRewardInfo randomRewardInfo_;

    /// <summary>
    /// Used only for defaultInstance, which therefore has all six fields null.
    /// </summary>
    private RewardElement() {
    }

    /// <summary>
    /// Any argument left out or passed as null leaves that field absent.
    /// </summary>
    public RewardElement(
        global::Sh.Settings.Reward reward = null,
        global::Welrevel.Settings.RewardPackRef packRef = null,
        global::Welrevel.Settings.RandomRewardsInfo randomRewards = null,
        global::Welrevel.Settings.RewardInfo rewardInfo = null,
        global::Welrevel.Settings.Restriction restriction = null,
        global::Welrevel.Settings.RandomRewardInfo randomRewardInfo = null) {
      this.reward_ = reward;
      this.packRef_ = packRef;
      this.randomRewards_ = randomRewards;
      this.rewardInfo_ = rewardInfo;
      this.restriction_ = restriction;
      this.randomRewardInfo_ = randomRewardInfo;
    }

    public RewardElement(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          // Tag 0 cannot occur in valid protobuf data, so it is reported as an error.
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag ends this message and leaves the rest of the input to the caller;
            // fields not matched below go to ParseUnknownField.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          // Each tag is the field number shifted left by 3 with wire type 2 (length-delimited):
          // field 1 gives 1<<3|2 = 10, and field 6 gives 50. The default sits before these cases,
          // which C# allows without changing which case matches. A field seen twice keeps the
          // later message, because each read assigns over the earlier one.
          case 10: { reward_ = input.ReadMessage(global::Sh.Settings.Reward.DefaultInstance, extensionRegistry); break; }
          case 18: { packRef_ = input.ReadMessage(global::Welrevel.Settings.RewardPackRef.DefaultInstance, extensionRegistry); break; }
          case 26: { randomRewards_ = input.ReadMessage(global::Welrevel.Settings.RandomRewardsInfo.DefaultInstance, extensionRegistry); break; }
          case 34: { rewardInfo_ = input.ReadMessage(global::Welrevel.Settings.RewardInfo.DefaultInstance, extensionRegistry); break; }
          case 42: { restriction_ = input.ReadMessage(global::Welrevel.Settings.Restriction.DefaultInstance, extensionRegistry); break; }
          case 50: { randomRewardInfo_ = input.ReadMessage(global::Welrevel.Settings.RandomRewardInfo.DefaultInstance, extensionRegistry); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new RewardElement(input, extensionRegistry);
    }

    public static RewardElement DefaultInstance { get { return defaultInstance; } }
    public override RewardElement DefaultInstanceForType { get { return DefaultInstance; } }

    /// <summary>
    /// Presence is tested by null, so a field holding an empty message still counts as present and
    /// is written.
    /// </summary>
    public bool HasReward { get { return reward_ != null; } }
    public global::Sh.Settings.Reward Reward { get { return reward_; } }
    public bool HasPackRef { get { return packRef_ != null; } }
    public global::Welrevel.Settings.RewardPackRef PackRef { get { return packRef_; } }
    public bool HasRandomRewards { get { return randomRewards_ != null; } }
    public global::Welrevel.Settings.RandomRewardsInfo RandomRewards { get { return randomRewards_; } }
    public bool HasRewardInfo { get { return rewardInfo_ != null; } }
    public global::Welrevel.Settings.RewardInfo RewardInfo { get { return rewardInfo_; } }
    public bool HasRestriction { get { return restriction_ != null; } }
    public global::Welrevel.Settings.Restriction Restriction { get { return restriction_; } }
    public bool HasRandomRewardInfo { get { return randomRewardInfo_ != null; } }
    public global::Welrevel.Settings.RandomRewardInfo RandomRewardInfo { get { return randomRewardInfo_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fields are written in number order and only when non-null. WriteTo writes nothing else, so
      // whatever went to ParseUnknownField is not written back here.
      if (reward_ != null) { output.WriteMessage(1, reward_); }
      if (packRef_ != null) { output.WriteMessage(2, packRef_); }
      if (randomRewards_ != null) { output.WriteMessage(3, randomRewards_); }
      if (rewardInfo_ != null) { output.WriteMessage(4, rewardInfo_); }
      if (restriction_ != null) { output.WriteMessage(5, restriction_); }
      if (randomRewardInfo_ != null) { output.WriteMessage(6, randomRewardInfo_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Recomputed on every read of SerializedSize, with no caching. Each term counts the field's
    /// tag and length prefix as well as the message itself.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      if (reward_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, reward_); }
      if (packRef_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(2, packRef_); }
      if (randomRewards_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(3, randomRewards_); }
      if (rewardInfo_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(4, rewardInfo_); }
      if (restriction_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(5, restriction_); }
      if (randomRewardInfo_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(6, randomRewardInfo_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      RewardElement other = obj as RewardElement;
      if (other == null) return false;
      // object.Equals treats two nulls as equal and a null against a message as unequal, so two
      // elements match only when the same fields are present with equal values.
      if (!object.Equals(reward_, other.reward_)) return false;
      if (!object.Equals(packRef_, other.packRef_)) return false;
      if (!object.Equals(randomRewards_, other.randomRewards_)) return false;
      if (!object.Equals(rewardInfo_, other.rewardInfo_)) return false;
      if (!object.Equals(restriction_, other.restriction_)) return false;
      if (!object.Equals(randomRewardInfo_, other.randomRewardInfo_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // The second argument tells PrintField whether the field is present; field names are given
      // in snake case.
      PrintField("reward", reward_ != null, reward_, writer);
      PrintField("pack_ref", packRef_ != null, packRef_, writer);
      PrintField("random_rewards", randomRewards_ != null, randomRewards_, writer);
      PrintField("reward_info", rewardInfo_ != null, rewardInfo_, writer);
      PrintField("restriction", restriction_ != null, restriction_, writer);
      PrintField("random_reward_info", randomRewardInfo_ != null, randomRewardInfo_, writer);
    }
  }
}

#endregion Designer generated code

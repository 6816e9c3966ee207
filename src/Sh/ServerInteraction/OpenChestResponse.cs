/*
 * Response to the open-chest request: a chest id plus the rewards granted, sent inside a
 * BaseResponse as the extension described by Cmd. Parsing fills the fields straight from the
 * stream and then replaces an absent reward list with a shared empty one. WriteTo omits the list
 * when it is empty, and CalcSerializedSize follows the same rule because summing over an empty
 * list adds nothing. Equality depends on reward order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class OpenChestResponse : pb::GeneratedMessageLite<OpenChestResponse> {
    private static readonly OpenChestResponse defaultInstance = new OpenChestResponse();
    /// <summary>
    /// Same number as OpenChestRequest, but on BaseResponse rather than BaseRequest, so the pair
    /// can share it.
    /// </summary>
    public const int CmdFieldNumber = 1001;
    /// <summary>
    /// Starts as null; once assigned and registered, a BaseResponse parses field 1001 into this
    /// type.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.OpenChestResponse> Cmd;
    /// <summary>
    /// Reading ChestCommands.Descriptor ensures that type's static initializer has run; the result
    /// is discarded.
    /// </summary>
    static OpenChestResponse() {
      object.ReferenceEquals(global::Sh.ServerInteraction.ChestCommands.Descriptor, null);
    }

    private int chestId_;
    /// <summary>
    /// Never null after the private or value constructor, or after a parse that reaches the end of
    /// input; empty means no rewards.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.Reward> rewards_;

    private OpenChestResponse() {
      rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
    }

    public OpenChestResponse(
        int chestId = 0,
        scg::IList<global::Sh.Settings.Reward> rewards = null) {
      this.chestId_ = chestId;
      // The passed list is wrapped, not copied, so the caller should not change it afterwards;
      // null becomes the cached empty collection.
      this.rewards_ = rewards == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>() : new sco::ReadOnlyCollection<global::Sh.Settings.Reward>(rewards);
    }

    public OpenChestResponse(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      // Tag 8 is chestId_ (field 1, varint) and 18 is one reward (field 2, 2 * 8 + 2,
      // length-delimited); ReadMessageArray receives the tag and Reward.DefaultInstance as the
      // prototype for each element.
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
          case 8: { input.ReadInt32(out chestId_); break; }
          case 18: { rewards_ = input.ReadMessageArray<global::Sh.Settings.Reward>(tag, global::Sh.Settings.Reward.DefaultInstance, extensionRegistry); break; }
        }
      }
      // The parse path does not run the private constructor, so without field 2 rewards_ would
      // still be null here.
      if (rewards_ == null) {
        rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new OpenChestResponse(input, extensionRegistry);
    }

    public static OpenChestResponse DefaultInstance { get { return defaultInstance; } }
    public override OpenChestResponse DefaultInstanceForType { get { return DefaultInstance; } }

    public int ChestId { get { return chestId_; } }
    public bool RewardsNullOrEmpty { get { return rewards_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.Reward> RewardsList { get { return rewards_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, chestId_);
      // Each reward is written as its own field-2 message; an empty list writes nothing, which a
      // reader sees as no rewards.
      if (rewards_.Count > 0) { output.WriteMessageArray(2, rewards_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, chestId_);
      // One tagged, length-prefixed size per reward, matching the per-element writes in WriteTo.
      foreach (global::Sh.Settings.Reward element in rewards_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
      return size;
    }

    /// <summary>
    /// Always 0, so equal responses share a hash code.
    /// </summary>
    public override int GetHashCode() { return 0; }

    /// <summary>
    /// Rewards are compared pairwise in order, so the same rewards in a different order are not
    /// equal.
    /// </summary>
    public override bool Equals(object obj) {
      OpenChestResponse other = obj as OpenChestResponse;
      if (other == null) return false;
      if (!chestId_.Equals(other.chestId_)) return false;
      if (rewards_.Count != other.rewards_.Count) return false;
      for (int ix = 0; ix < rewards_.Count; ix++) { if (!object.Equals(rewards_[ix], other.rewards_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("chest_id", true, chestId_, writer);
      PrintField("rewards", rewards_, writer);
    }
  }
}

#endregion Designer generated code

/*
 * Holds a list of Sh.Settings.Reward messages as repeated field 1, tied to extension number 409 of
 * BaseResponse. The list comes from the constructor argument, from parsing, or from
 * ReadOnlyCollectionsCache.Get when there is none. WriteTo, CalcSerializedSize and Equals then
 * walk it in order. There are no setters, so callers always see the list fixed at construction.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TutorialStepRewardResponse : pb::GeneratedMessageLite<TutorialStepRewardResponse> {
    private static readonly TutorialStepRewardResponse defaultInstance = new TutorialStepRewardResponse();
    public const int CmdFieldNumber = 409;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.TutorialStepRewardResponse> Cmd;
    static TutorialStepRewardResponse() {
      object.ReferenceEquals(global::Sh.ServerInteraction.CommandResponses.Descriptor, null);
    }

    private sco::ReadOnlyCollection<global::Sh.Settings.Reward> rewards_;

    private TutorialStepRewardResponse() {
      // The shared default instance also gets a non-null list from ReadOnlyCollectionsCache.Get,
      // so reading Count needs no null check.
      rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
    }

    public TutorialStepRewardResponse(
        scg::IList<global::Sh.Settings.Reward> rewards = null) {
      // A non-null argument is wrapped by ReadOnlyCollection, not copied, so later changes to the
      // caller's list show through.
      this.rewards_ = rewards == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>() : new sco::ReadOnlyCollection<global::Sh.Settings.Reward>(rewards);
    }

    public TutorialStepRewardResponse(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1, length-delimited. Each element is parsed against
          // Reward.DefaultInstance, and the collection returned is assigned to the field.
          case 10: { rewards_ = input.ReadMessageArray<global::Sh.Settings.Reward>(tag, global::Sh.Settings.Reward.DefaultInstance, extensionRegistry); break; }
        }
      }
      // In this constructor the field starts null, so this covers a stream that carried no
      // rewards.
      if (rewards_ == null) {
        rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new TutorialStepRewardResponse(input, extensionRegistry);
    }

    public static TutorialStepRewardResponse DefaultInstance { get { return defaultInstance; } }
    public override TutorialStepRewardResponse DefaultInstanceForType { get { return DefaultInstance; } }

    public bool RewardsNullOrEmpty { get { return rewards_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.Reward> RewardsList { get { return rewards_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // An empty list emits nothing, which matches CalcSerializedSize, whose loop then adds 0.
      if (rewards_.Count > 0) { output.WriteMessageArray(1, rewards_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Each reward costs its tag byte, a varint length and its body. A 130-byte body needs a
      // two-byte length, so it costs 1 + 2 + 130 = 133.
      foreach (global::Sh.Settings.Reward element in rewards_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      TutorialStepRewardResponse other = obj as TutorialStepRewardResponse;
      if (other == null) return false;
      if (rewards_.Count != other.rewards_.Count) return false;
      // Order matters: lists of equal length are compared element by element with object.Equals.
      for (int ix = 0; ix < rewards_.Count; ix++) { if (!object.Equals(rewards_[ix], other.rewards_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("rewards", rewards_, writer);
    }
  }
}

#endregion Designer generated code

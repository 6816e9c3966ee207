/*
 * Protocol-buffer response, extension 405 of BaseResponse, carrying an invasion id, two int times,
 * a completed count and a repeated list of rewards. The reward list is non-null on every path: the
 * private and public constructors seed it, and the stream constructor patches it after decoding.
 * That lets CompleteRewardsNullOrEmpty, WriteTo, CalcSerializedSize and Equals read Count without
 * checks. WriteTo and CalcSerializedSize walk the fields in the same order and must stay matched.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class InvasionResponse : pb::GeneratedMessageLite<InvasionResponse> {
    private static readonly InvasionResponse defaultInstance = new InvasionResponse();
    public const int CmdFieldNumber = 405;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.InvasionResponse> Cmd;
    static InvasionResponse() {
      object.ReferenceEquals(global::Sh.ServerInteraction.CommandResponses.Descriptor, null);
    }

    private int invasionId_;
    private int endTime_;
    private int nextPointTime_;
    private int completedCount_;
    /// <summary>
    /// Never null once construction finishes; empty lists come from the shared library cache.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.Reward> completeRewards_;

    private InvasionResponse() {
      // Gives the default instance an empty list rather than null.
      completeRewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
    }

    public InvasionResponse(
        int invasionId = 0,
        int endTime = 0,
        int nextPointTime = 0,
        int completedCount = 0,
        scg::IList<global::Sh.Settings.Reward> completeRewards = null) {
      this.invasionId_ = invasionId;
      this.endTime_ = endTime;
      this.nextPointTime_ = nextPointTime;
      this.completedCount_ = completedCount;
      // ReadOnlyCollection wraps the caller's list without copying it, so later changes to that
      // list show through this message.
      this.completeRewards_ = completeRewards == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>() : new sco::ReadOnlyCollection<global::Sh.Settings.Reward>(completeRewards);
    }

    public InvasionResponse(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      // The parsing path does not run the private constructor, so completeRewards_ starts out null
      // here.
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
          case 8: { input.ReadInt32(out invasionId_); break; }
          // Tags 16, 24 and 32 are fields 2, 3 and 4, each as a varint.
          case 16: { input.ReadInt32(out endTime_); break; }
          case 24: { input.ReadInt32(out nextPointTime_); break; }
          case 32: { input.ReadInt32(out completedCount_); break; }
          // Tag 42 is field 5, length-delimited. The tag goes to ReadMessageArray together with
          // the Reward default and the registry, and whatever list it returns replaces the current
          // one.
          case 42: { completeRewards_ = input.ReadMessageArray<global::Sh.Settings.Reward>(tag, global::Sh.Settings.Reward.DefaultInstance, extensionRegistry); break; }
        }
      }
      // Without this step, a response with no rewards would leave the list null, and
      // CompleteRewardsNullOrEmpty would throw.
      if (completeRewards_ == null) {
        completeRewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new InvasionResponse(input, extensionRegistry);
    }

    public static InvasionResponse DefaultInstance { get { return defaultInstance; } }
    public override InvasionResponse DefaultInstanceForType { get { return DefaultInstance; } }

    public int InvasionId { get { return invasionId_; } }
    public int EndTime { get { return endTime_; } }
    public int NextPointTime { get { return nextPointTime_; } }
    public int CompletedCount { get { return completedCount_; } }
    /// <summary>
    /// Only checks Count, relying on the list never being null.
    /// </summary>
    public bool CompleteRewardsNullOrEmpty { get { return completeRewards_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.Reward> CompleteRewardsList { get { return completeRewards_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, invasionId_);
      output.WriteInt32(2, endTime_);
      output.WriteInt32(3, nextPointTime_);
      output.WriteInt32(4, completedCount_);
      // An empty list writes nothing, which matches the zero that CalcSerializedSize adds for it.
      if (completeRewards_.Count > 0) { output.WriteMessageArray(5, completeRewards_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, invasionId_);
      size += pb::CodedOutputStream.ComputeInt32Size(2, endTime_);
      size += pb::CodedOutputStream.ComputeInt32Size(3, nextPointTime_);
      size += pb::CodedOutputStream.ComputeInt32Size(4, completedCount_);
      // Each element carries its own tag, so three rewards add three separate sizes, each made of
      // tag, length and body.
      foreach (global::Sh.Settings.Reward element in completeRewards_) { size += pb::CodedOutputStream.ComputeMessageSize(5, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      InvasionResponse other = obj as InvasionResponse;
      if (other == null) return false;
      if (!invasionId_.Equals(other.invasionId_)) return false;
      if (!endTime_.Equals(other.endTime_)) return false;
      if (!nextPointTime_.Equals(other.nextPointTime_)) return false;
      if (!completedCount_.Equals(other.completedCount_)) return false;
      // Rewards are compared by position, so the same rewards in another order are unequal.
      if (completeRewards_.Count != other.completeRewards_.Count) return false;
      for (int ix = 0; ix < completeRewards_.Count; ix++) { if (!object.Equals(completeRewards_[ix], other.completeRewards_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("invasion_id", true, invasionId_, writer);
      PrintField("end_time", true, endTime_, writer);
      PrintField("next_point_time", true, nextPointTime_, writer);
      PrintField("completed_count", true, completedCount_, writer);
      // The repeated field uses the list overload, with no presence flag.
      PrintField("complete_rewards", completeRewards_, writer);
    }
  }
}

#endregion Designer generated code

/*
 * Wraps an ordered, read-only list of Reward messages as repeated field 1 and converts it to and
 * from the protocol buffer wire format. It travels as extension 1202 of BaseResponse, the same
 * number CompleteCraftRequest uses on BaseRequest; the two do not clash because they extend
 * different messages. CraftRequests' static constructor assigns Cmd, and this type's static
 * constructor triggers it. The accessors and the size, write and equality code all read
 * rewards_.Count and so rely on the constructors having set it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CompleteCraftResponse : pb::GeneratedMessageLite<CompleteCraftResponse> {
    private static readonly CompleteCraftResponse defaultInstance = new CompleteCraftResponse();
    public const int CmdFieldNumber = 1202;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.CompleteCraftResponse> Cmd;
    static CompleteCraftResponse() {
      object.ReferenceEquals(global::Sh.ServerInteraction.CraftRequests.Descriptor, null);
    }

    private sco::ReadOnlyCollection<global::Sh.Settings.Reward> rewards_;

    private CompleteCraftResponse() {
      rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
    }

    public CompleteCraftResponse(
        scg::IList<global::Sh.Settings.Reward> rewards = null) {
      // Null becomes the shared empty collection. A given list is wrapped rather than copied, so
      // later edits to it remain visible here.
      this.rewards_ = rewards == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>() : new sco::ReadOnlyCollection<global::Sh.Settings.Reward>(rewards);
    }

    public CompleteCraftResponse(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1, length-delimited. The Reward elements are read with the extension
          // registry, so their own extensions, such as CraftPieceReward, can be recognized when
          // registered.
          case 10: { rewards_ = input.ReadMessageArray<global::Sh.Settings.Reward>(tag, global::Sh.Settings.Reward.DefaultInstance, extensionRegistry); break; }
        }
      }
      // If field 1 never appeared in the input, rewards_ is still null at this point and the
      // shared empty collection is substituted.
      if (rewards_ == null) {
        rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new CompleteCraftResponse(input, extensionRegistry);
    }

    public static CompleteCraftResponse DefaultInstance { get { return defaultInstance; } }
    public override CompleteCraftResponse DefaultInstanceForType { get { return DefaultInstance; } }

    public bool RewardsNullOrEmpty { get { return rewards_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.Reward> RewardsList { get { return rewards_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // An empty list writes nothing, which matches the zero that CalcSerializedSize sums for it.
      if (rewards_.Count > 0) { output.WriteMessageArray(1, rewards_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      foreach (global::Sh.Settings.Reward element in rewards_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      CompleteCraftResponse other = obj as CompleteCraftResponse;
      if (other == null) return false;
      if (rewards_.Count != other.rewards_.Count) return false;
      // Equality is checked position by position, so the same rewards in a different order compare
      // unequal.
      for (int ix = 0; ix < rewards_.Count; ix++) { if (!object.Equals(rewards_[ix], other.rewards_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("rewards", rewards_, writer);
    }
  }
}

#endregion Designer generated code

/*
 * Holds an offer state made of an optional selected reward value and a list of Reward messages to
 * choose from. A separate flag tracks whether the selection is present, so a selection of 0 is
 * different from no selection. The list is never null after construction, because each constructor
 * falls back to a shared empty read-only collection. That lets WriteTo, CalcSerializedSize and
 * Equals use Count without null checks.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class RewardsWithSelectionOfferState : pb::GeneratedMessageLite<RewardsWithSelectionOfferState> {
    private static readonly RewardsWithSelectionOfferState defaultInstance = new RewardsWithSelectionOfferState();
    static RewardsWithSelectionOfferState() {
      // Forces ShopOfferRequests' static initialization to run before this type is used.
      object.ReferenceEquals(global::Sh.ServerInteraction.ShopOfferRequests.Descriptor, null);
    }

    private int selectedReward_;
    /// <summary>
    /// True only when a selection was given to the constructor or read from the stream.
    /// SelectedReward returns 0 otherwise.
    /// </summary>
    private bool hasSelectedReward;
    private sco::ReadOnlyCollection<global::Sh.Settings.Reward> selectionRewards_;

    private RewardsWithSelectionOfferState() {
      // The default instance starts with the cached empty list, so Count can always be called on
      // it.
      selectionRewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
    }

    public RewardsWithSelectionOfferState(
        int? selectedReward = null,
        scg::IList<global::Sh.Settings.Reward> selectionRewards = null) {
      // A null argument leaves the flag false, so field 1 is omitted on write.
      if (selectedReward != null) {
        this.selectedReward_ = selectedReward.Value;
        this.hasSelectedReward = true;
      }
      // ReadOnlyCollection wraps the given list without copying it, so later changes to the
      // caller's list show through this message.
      this.selectionRewards_ = selectionRewards == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>() : new sco::ReadOnlyCollection<global::Sh.Settings.Reward>(selectionRewards);
    }

    public RewardsWithSelectionOfferState(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // The return value of ReadInt32 sets the presence flag. Tag 18 is field 2,
          // length-delimited; ReadMessageArray receives the registry so that extensions inside
          // each Reward can be parsed.
          case 8: { hasSelectedReward = input.ReadInt32(out selectedReward_); break; }
          case 18: { selectionRewards_ = input.ReadMessageArray<global::Sh.Settings.Reward>(tag, global::Sh.Settings.Reward.DefaultInstance, extensionRegistry); break; }
        }
      }
      // This constructor doesn't start from the empty list. Without this step, a stream with no
      // field 2 would leave the list null, and the Count calls in the other methods would throw.
      if (selectionRewards_ == null) {
        selectionRewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new RewardsWithSelectionOfferState(input, extensionRegistry);
    }

    public static RewardsWithSelectionOfferState DefaultInstance { get { return defaultInstance; } }
    public override RewardsWithSelectionOfferState DefaultInstanceForType { get { return DefaultInstance; } }

    public bool HasSelectedReward { get { return hasSelectedReward; } }
    public int SelectedReward { get { return selectedReward_; } }
    public bool SelectionRewardsNullOrEmpty { get { return selectionRewards_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.Reward> SelectionRewardsList { get { return selectionRewards_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasSelectedReward) { output.WriteInt32(1, selectedReward_); }
      if (selectionRewards_.Count > 0) { output.WriteMessageArray(2, selectionRewards_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      if (hasSelectedReward) { size += pb::CodedOutputStream.ComputeInt32Size(1, selectedReward_); }
      // Each Reward adds its tag, a length prefix and its body. An empty list adds nothing, which
      // matches WriteTo skipping field 2 when Count is 0.
      foreach (global::Sh.Settings.Reward element in selectionRewards_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      RewardsWithSelectionOfferState other = obj as RewardsWithSelectionOfferState;
      if (other == null) return false;
      // The flags must match. The values are compared only when both sides have a selection, so
      // two absent selections are equal whatever selectedReward_ holds.
      if (hasSelectedReward != other.hasSelectedReward || hasSelectedReward && !selectedReward_.Equals(other.selectedReward_)) return false;
      if (selectionRewards_.Count != other.selectionRewards_.Count) return false;
      // Rewards are compared element by element in order, so the same rewards in a different order
      // are unequal.
      for (int ix = 0; ix < selectionRewards_.Count; ix++) { if (!object.Equals(selectionRewards_[ix], other.selectionRewards_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("selected_reward", hasSelectedReward, selectedReward_, writer);
      PrintField("selection_rewards", selectionRewards_, writer);
    }
  }
}

#endregion Designer generated code

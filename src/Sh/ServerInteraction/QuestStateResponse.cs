/*
 * Reports quest state as a response extending BaseResponse under field number 1051. It holds an
 * optional quest container, optional daily points, an optional chest id and a list of rewards. The
 * scalars use presence flags and the container uses null, while the reward list is never null: an
 * empty cached read-only collection represents no rewards. Both constructors establish that, and
 * WriteTo, CalcSerializedSize, Equals and RewardsNullOrEmpty rely on it by reading Count without a
 * null check. QuestCommandMessages' static constructor, triggered from here, assigns Cmd.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class QuestStateResponse : pb::GeneratedMessageLite<QuestStateResponse> {
    private static readonly QuestStateResponse defaultInstance = new QuestStateResponse();
    public const int CmdFieldNumber = 1051;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.QuestStateResponse> Cmd;
    static QuestStateResponse() {
      object.ReferenceEquals(global::Sh.ServerInteraction.QuestCommandMessages.Descriptor, null);
    }

    private global::Sh.ServerInteraction.QuestContainer quests_;
    private int dailyPoints_;
    private bool hasDailyPoints;
    private int dailyPointsChestId_;
    private bool hasDailyPointsChestId;
    /// <summary>
    /// Rewards in wire order, read-only to callers and non-null once any constructor finishes.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.Reward> rewards_;

    /// <summary>
    /// Used only for defaultInstance; it gives that instance the shared empty list so its Count is
    /// 0.
    /// </summary>
    private QuestStateResponse() {
      rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
    }

    public QuestStateResponse(
        global::Sh.ServerInteraction.QuestContainer quests = null,
        int? dailyPoints = null,
        int? dailyPointsChestId = null,
        scg::IList<global::Sh.Settings.Reward> rewards = null) {
      this.quests_ = quests;
      if (dailyPoints != null) {
        this.dailyPoints_ = dailyPoints.Value;
        this.hasDailyPoints = true;
      }
      if (dailyPointsChestId != null) {
        this.dailyPointsChestId_ = dailyPointsChestId.Value;
        this.hasDailyPointsChestId = true;
      }
      // ReadOnlyCollection wraps a given list rather than copying it, so later changes to the
      // caller's list show through this message.
      this.rewards_ = rewards == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>() : new sco::ReadOnlyCollection<global::Sh.Settings.Reward>(rewards);
    }

    public QuestStateResponse(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 10: { quests_ = input.ReadMessage(global::Sh.ServerInteraction.QuestContainer.DefaultInstance, extensionRegistry); break; }
          case 16: { hasDailyPoints = input.ReadInt32(out dailyPoints_); break; }
          case 24: { hasDailyPointsChestId = input.ReadInt32(out dailyPointsChestId_); break; }
          // Tag 34 is field 4 length-delimited. ReadMessageArray is given the field's tag and
          // Reward's default instance, and its result becomes the reward list.
          case 34: { rewards_ = input.ReadMessageArray<global::Sh.Settings.Reward>(tag, global::Sh.Settings.Reward.DefaultInstance, extensionRegistry); break; }
        }
      }
      // The parsing constructor does not run the private constructor. When field 4 never appears,
      // rewards_ is still null here and gets the cached empty collection.
      if (rewards_ == null) {
        rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new QuestStateResponse(input, extensionRegistry);
    }

    public static QuestStateResponse DefaultInstance { get { return defaultInstance; } }
    public override QuestStateResponse DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.ServerInteraction.QuestContainer Quests { get { return quests_; } }
    public bool HasDailyPoints { get { return hasDailyPoints; } }
    public int DailyPoints { get { return dailyPoints_; } }
    public bool HasDailyPointsChestId { get { return hasDailyPointsChestId; } }
    public int DailyPointsChestId { get { return dailyPointsChestId_; } }
    /// <summary>
    /// This checks only Count, because every construction path sets rewards_, so the null case in
    /// the name never arises.
    /// </summary>
    public bool RewardsNullOrEmpty { get { return rewards_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.Reward> RewardsList { get { return rewards_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (quests_ != null) { output.WriteMessage(1, quests_); }
      if (hasDailyPoints) { output.WriteInt32(2, dailyPoints_); }
      if (hasDailyPointsChestId) { output.WriteInt32(3, dailyPointsChestId_); }
      // Nothing is written for an empty list; otherwise every reward becomes its own field-4
      // entry.
      if (rewards_.Count > 0) { output.WriteMessageArray(4, rewards_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      if (quests_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, quests_); }
      if (hasDailyPoints) { size += pb::CodedOutputStream.ComputeInt32Size(2, dailyPoints_); }
      if (hasDailyPointsChestId) { size += pb::CodedOutputStream.ComputeInt32Size(3, dailyPointsChestId_); }
      // Each reward is sized separately as a field-4 message, including its tag and length prefix.
      // Two rewards of 5 bytes each add 2 × (1 + 1 + 5) = 14.
      foreach (global::Sh.Settings.Reward element in rewards_) { size += pb::CodedOutputStream.ComputeMessageSize(4, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      QuestStateResponse other = obj as QuestStateResponse;
      if (other == null) return false;
      if (!object.Equals(quests_, other.quests_)) return false;
      if (hasDailyPoints != other.hasDailyPoints || hasDailyPoints && !dailyPoints_.Equals(other.dailyPoints_)) return false;
      if (hasDailyPointsChestId != other.hasDailyPointsChestId || hasDailyPointsChestId && !dailyPointsChestId_.Equals(other.dailyPointsChestId_)) return false;
      if (rewards_.Count != other.rewards_.Count) return false;
      // Rewards compare by position, so the same rewards in a different order make the messages
      // unequal.
      for (int ix = 0; ix < rewards_.Count; ix++) { if (!object.Equals(rewards_[ix], other.rewards_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("quests", quests_ != null, quests_, writer);
      PrintField("daily_points", hasDailyPoints, dailyPoints_, writer);
      PrintField("daily_points_chest_id", hasDailyPointsChestId, dailyPointsChestId_, writer);
      PrintField("rewards", rewards_, writer);
    }
  }
}

#endregion Designer generated code

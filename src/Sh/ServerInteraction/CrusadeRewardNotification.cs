/*
 * Carries two repeated fields. Field 1 is a flat list of Reward messages, and field 2 is a list of
 * FestivalRewards, each pairing a festival id with its own Reward list. The outer and nested
 * messages both read and write the protocol buffer wire format and expose only read-only
 * collections. Nothing here links it as an extension: it is a plain message. Like the nested
 * type's, its static constructor forces FestivalRequests' static initialization.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CrusadeRewardNotification : pb::GeneratedMessageLite<CrusadeRewardNotification> {
    private static readonly CrusadeRewardNotification defaultInstance = new CrusadeRewardNotification();
    static CrusadeRewardNotification() {
      // Only the side effect is needed: reading FestivalRequests.Descriptor runs that class's type
      // initializer, and the comparison result is ignored.
      object.ReferenceEquals(global::Sh.ServerInteraction.FestivalRequests.Descriptor, null);
    }

    private sco::ReadOnlyCollection<global::Sh.Settings.Reward> rewards_;
    /// <summary>
    /// Holds elements of the nested FestivalRewards type, each carrying one festival id and that
    /// festival's Reward list.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.ServerInteraction.CrusadeRewardNotification.Types.FestivalRewards> festivalRewards_;

    /// <summary>
    /// Used for defaultInstance, so the shared default holds two empty collections rather than
    /// nulls.
    /// </summary>
    private CrusadeRewardNotification() {
      rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
      festivalRewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.CrusadeRewardNotification.Types.FestivalRewards>();
    }

    public CrusadeRewardNotification(
        scg::IList<global::Sh.Settings.Reward> rewards = null,
        scg::IList<global::Sh.ServerInteraction.CrusadeRewardNotification.Types.FestivalRewards> festivalRewards = null) {
      this.rewards_ = rewards == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>() : new sco::ReadOnlyCollection<global::Sh.Settings.Reward>(rewards);
      // Each list is handled separately. Null gives the shared empty collection, and a supplied
      // list is wrapped rather than copied, so the caller's later changes show through.
      this.festivalRewards_ = festivalRewards == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.CrusadeRewardNotification.Types.FestivalRewards>() : new sco::ReadOnlyCollection<global::Sh.ServerInteraction.CrusadeRewardNotification.Types.FestivalRewards>(festivalRewards);
    }

    public CrusadeRewardNotification(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1 and tag 18 is field 2, both length-delimited, (1 << 3) | 2 and (2 <<
          // 3) | 2. The registry lets extensions inside the nested messages be parsed.
          case 10: { rewards_ = input.ReadMessageArray<global::Sh.Settings.Reward>(tag, global::Sh.Settings.Reward.DefaultInstance, extensionRegistry); break; }
          case 18: { festivalRewards_ = input.ReadMessageArray<global::Sh.ServerInteraction.CrusadeRewardNotification.Types.FestivalRewards>(tag, global::Sh.ServerInteraction.CrusadeRewardNotification.Types.FestivalRewards.DefaultInstance, extensionRegistry); break; }
        }
      }
      // The stream constructor does not set these fields up front, so each list absent from the
      // input is replaced here with the empty collection.
      if (rewards_ == null) {
        rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
      }
      if (festivalRewards_ == null) {
        festivalRewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.CrusadeRewardNotification.Types.FestivalRewards>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new CrusadeRewardNotification(input, extensionRegistry);
    }

    public static CrusadeRewardNotification DefaultInstance { get { return defaultInstance; } }
    public override CrusadeRewardNotification DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Pairs a festival id, int32 field 1, with its Reward list, repeated field 2, and converts
      /// both to and from the wire format. It can be built only through its constructors or by
      /// parsing, and it has no setters.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class FestivalRewards : pb::GeneratedMessageLite<FestivalRewards> {
        private static readonly FestivalRewards defaultInstance = new FestivalRewards();
        static FestivalRewards() {
          object.ReferenceEquals(global::Sh.ServerInteraction.FestivalRequests.Descriptor, null);
        }

        private int festivalId_;
        private sco::ReadOnlyCollection<global::Sh.Settings.Reward> rewards_;

        private FestivalRewards() {
          rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
        }

        public FestivalRewards(
            int festivalId = 0,
            scg::IList<global::Sh.Settings.Reward> rewards = null) {
          this.festivalId_ = festivalId;
          // festivalId is kept as given, while rewards follow the same rule as the outer message:
          // null becomes empty, and a supplied list is wrapped without copying.
          this.rewards_ = rewards == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>() : new sco::ReadOnlyCollection<global::Sh.Settings.Reward>(rewards);
        }

        public FestivalRewards(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              // Tag 8 reads field 1 as a varint, and tag 18 reads field 2 as length-delimited
              // messages and stores the array in rewards_.
              case 8: { input.ReadInt32(out festivalId_); break; }
              case 18: { rewards_ = input.ReadMessageArray<global::Sh.Settings.Reward>(tag, global::Sh.Settings.Reward.DefaultInstance, extensionRegistry); break; }
            }
          }
          if (rewards_ == null) {
            rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new FestivalRewards(input, extensionRegistry);
        }

        public static FestivalRewards DefaultInstance { get { return defaultInstance; } }
        public override FestivalRewards DefaultInstanceForType { get { return DefaultInstance; } }

        public int FestivalId { get { return festivalId_; } }
        public bool RewardsNullOrEmpty { get { return rewards_.Count == 0; } }
        public sco::ReadOnlyCollection<global::Sh.Settings.Reward> RewardsList { get { return rewards_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          // The id is written even when 0, but the reward list only when it is non-empty;
          // CalcSerializedSize counts both the same way.
          output.WriteInt32(1, festivalId_);
          if (rewards_.Count > 0) { output.WriteMessageArray(2, rewards_); }
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeInt32Size(1, festivalId_);
          // For festival id 4 and two rewards of 3 and 5 bytes, the size is 2 + (1 + 1 + 3) + (1 +
          // 1 + 5) = 14 bytes.
          foreach (global::Sh.Settings.Reward element in rewards_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          FestivalRewards other = obj as FestivalRewards;
          if (other == null) return false;
          // The id is compared first, then the lists pairwise by position, so the same rewards in
          // another order make two entries unequal.
          if (!festivalId_.Equals(other.festivalId_)) return false;
          if (rewards_.Count != other.rewards_.Count) return false;
          for (int ix = 0; ix < rewards_.Count; ix++) { if (!object.Equals(rewards_[ix], other.rewards_[ix])) return false; }
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("festival_id", true, festivalId_, writer);
          PrintField("rewards", rewards_, writer);
        }
      }

    }
    #endregion

    public bool RewardsNullOrEmpty { get { return rewards_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.Reward> RewardsList { get { return rewards_; } }
    public bool FestivalRewardsNullOrEmpty { get { return festivalRewards_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.ServerInteraction.CrusadeRewardNotification.Types.FestivalRewards> FestivalRewardsList { get { return festivalRewards_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Field 1 goes before field 2, and an empty list contributes no bytes, which matches
      // CalcSerializedSize.
      if (rewards_.Count > 0) { output.WriteMessageArray(1, rewards_); }
      if (festivalRewards_.Count > 0) { output.WriteMessageArray(2, festivalRewards_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      foreach (global::Sh.Settings.Reward element in rewards_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      // Each FestivalRewards element adds its tag, a length prefix and its own size, so a 14-byte
      // entry adds 1 + 1 + 14 = 16.
      foreach (global::Sh.ServerInteraction.CrusadeRewardNotification.Types.FestivalRewards element in festivalRewards_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
      return size;
    }

    /// <summary>
    /// A constant hash still agrees with Equals, because equal messages get the same value.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      CrusadeRewardNotification other = obj as CrusadeRewardNotification;
      if (other == null) return false;
      // Both lists must match in length and order. An empty list equals any other empty list,
      // including the shared cached one.
      if (rewards_.Count != other.rewards_.Count) return false;
      for (int ix = 0; ix < rewards_.Count; ix++) { if (!object.Equals(rewards_[ix], other.rewards_[ix])) return false; }
      if (festivalRewards_.Count != other.festivalRewards_.Count) return false;
      // object.Equals calls FestivalRewards.Equals, so the nested ids and reward lists are
      // compared too.
      for (int ix = 0; ix < festivalRewards_.Count; ix++) { if (!object.Equals(festivalRewards_[ix], other.festivalRewards_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("rewards", rewards_, writer);
      PrintField("festival_rewards", festivalRewards_, writer);
    }
  }
}

#endregion Designer generated code

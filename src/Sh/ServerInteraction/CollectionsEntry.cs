/*
 * Defines a message with no fields of its own, plus a nested GlobalReward message that pairs a
 * harvested flag with an optional Reward and an optional EquipmentTemplate preview. The outer
 * message treats every tag as unknown, writes nothing and measures zero bytes, so any two
 * instances are equal. GlobalReward reads fields 1 to 3 from the stream and writes only the
 * message fields that are set. Its size, equality and printing follow the same null checks.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CollectionsEntry : pb::GeneratedMessageLite<CollectionsEntry> {
    private static readonly CollectionsEntry defaultInstance = new CollectionsEntry();


    /// <summary>
    /// Public and empty: an instance built here equals DefaultInstance.
    /// </summary>
    public CollectionsEntry() {
    }

    public CollectionsEntry(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
            // Every non-zero tag ends up here, because the switch has no field cases.
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new CollectionsEntry(input, extensionRegistry);
    }

    public static CollectionsEntry DefaultInstance { get { return defaultInstance; } }
    public override CollectionsEntry DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class GlobalReward : pb::GeneratedMessageLite<GlobalReward> {
        private static readonly GlobalReward defaultInstance = new GlobalReward();

        private bool isHarvested_;
        private global::Sh.Settings.Reward reward_;
        private global::Sh.Settings.EquipmentTemplate rewardPreview_;

        /// <summary>
        /// Used for defaultInstance. Both reward fields stay null, so HasReward and
        /// HasRewardPreview report false.
        /// </summary>
        private GlobalReward() {
        }

        public GlobalReward(
            bool isHarvested = false,
            global::Sh.Settings.Reward reward = null,
            global::Sh.Settings.EquipmentTemplate rewardPreview = null) {
          this.isHarvested_ = isHarvested;
          this.reward_ = reward;
          this.rewardPreview_ = rewardPreview;
        }

        public GlobalReward(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              // Tag 8 is field 1 as a varint. Tags 18 and 26 are fields 2 and 3, both
              // length-delimited ((2 << 3) | 2 and (3 << 3) | 2).
              case 8: { input.ReadBool(out isHarvested_); break; }
              // A second field 2 in the stream replaces reward_ outright instead of merging into
              // the earlier value.
              case 18: { reward_ = input.ReadMessage(global::Sh.Settings.Reward.DefaultInstance, extensionRegistry); break; }
              case 26: { rewardPreview_ = input.ReadMessage(global::Sh.Settings.EquipmentTemplate.DefaultInstance, extensionRegistry); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new GlobalReward(input, extensionRegistry);
        }

        public static GlobalReward DefaultInstance { get { return defaultInstance; } }
        public override GlobalReward DefaultInstanceForType { get { return DefaultInstance; } }

        public bool IsHarvested { get { return isHarvested_; } }
        /// <summary>
        /// Presence is tracked only by null, so a reward passed as null to the constructor looks
        /// the same as a field 2 that never arrived.
        /// </summary>
        public bool HasReward { get { return reward_ != null; } }
        public global::Sh.Settings.Reward Reward { get { return reward_; } }
        public bool HasRewardPreview { get { return rewardPreview_ != null; } }
        public global::Sh.Settings.EquipmentTemplate RewardPreview { get { return rewardPreview_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          // isHarvested_ is always written. The two message fields are written only when non-null,
          // in field order 1, 2, 3.
          output.WriteBool(1, isHarvested_);
          if (reward_ != null) { output.WriteMessage(2, reward_); }
          if (rewardPreview_ != null) { output.WriteMessage(3, rewardPreview_); }
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          // Mirrors WriteTo: with both messages null, the size is 2 bytes, the tag and value of
          // field 1.
          size += pb::CodedOutputStream.ComputeBoolSize(1, isHarvested_);
          if (reward_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(2, reward_); }
          if (rewardPreview_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(3, rewardPreview_); }
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          GlobalReward other = obj as GlobalReward;
          if (other == null) return false;
          if (!isHarvested_.Equals(other.isHarvested_)) return false;
          // object.Equals lets null match null, so an absent reward on both sides counts as equal.
          // Non-null rewards are compared through their own Equals.
          if (!object.Equals(reward_, other.reward_)) return false;
          if (!object.Equals(rewardPreview_, other.rewardPreview_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("is_harvested", true, isHarvested_, writer);
          // Only set messages are printed, because the second argument is the presence test.
          PrintField("reward", reward_ != null, reward_, writer);
          PrintField("reward_preview", rewardPreview_ != null, rewardPreview_, writer);
        }
      }

    }
    #endregion


    /// <summary>
    /// Writes nothing, so the encoded message is zero bytes and SerializedSize returns 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      CollectionsEntry other = obj as CollectionsEntry;
      if (other == null) return false;
      // Any non-null CollectionsEntry equals any other, because there is no state to compare.
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
  }
}

#endregion Designer generated code

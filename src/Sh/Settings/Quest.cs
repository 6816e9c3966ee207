/*
 * Describes a quest as an immutable protobuf-lite message: an id, an optional Task with a
 * description and a limit, two ordered reward lists and an optional Navigation. The stream
 * constructor fills fields by tag, then replaces any reward list that never appeared with the
 * cached empty collection. WriteTo, CalcSerializedSize, Equals and PrintTo all visit the fields in
 * field-number order and must stay in step, so that SerializedSize equals the written length.
 * Optional messages are present exactly when non-null.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Quest : pb::GeneratedMessageLite<Quest> {
    private static readonly Quest defaultInstance = new Quest();

    private int id_;
    private global::Sh.Settings.Quest.Types.Task task_;
    /// <summary>
    /// Both reward lists are non-null outside the stream constructor, and the cached empty
    /// collection stands for no rewards.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.Reward> rewards_;
    private sco::ReadOnlyCollection<global::Sh.Settings.Reward> additionalRewards_;
    private global::Welrevel.Settings.BattleNavigation.Types.Navigation navigation_;

    private Quest() {
      rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
      additionalRewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
    }

    public Quest(
        int id = 0,
        global::Sh.Settings.Quest.Types.Task task = null,
        scg::IList<global::Sh.Settings.Reward> rewards = null,
        scg::IList<global::Sh.Settings.Reward> additionalRewards = null,
        global::Welrevel.Settings.BattleNavigation.Types.Navigation navigation = null) {
      this.id_ = id;
      this.task_ = task;
      // ReadOnlyCollection wraps the given list without copying it, so the caller's later changes
      // to it are visible here; null maps to the shared empty collection.
      this.rewards_ = rewards == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>() : new sco::ReadOnlyCollection<global::Sh.Settings.Reward>(rewards);
      this.additionalRewards_ = additionalRewards == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>() : new sco::ReadOnlyCollection<global::Sh.Settings.Reward>(additionalRewards);
      this.navigation_ = navigation;
    }

    public Quest(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      // Tags decode as field << 3 | wire type. Tag 8 is field 1 as a varint, and 18, 26, 34 and 42
      // are fields 2 to 5 as length-delimited messages.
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
          case 8: { input.ReadInt32(out id_); break; }
          case 18: { task_ = input.ReadMessage(global::Sh.Settings.Quest.Types.Task.DefaultInstance, extensionRegistry); break; }
          // Rewards and additional rewards share the Reward type but are kept apart by field
          // number, 3 versus 4.
          case 26: { rewards_ = input.ReadMessageArray<global::Sh.Settings.Reward>(tag, global::Sh.Settings.Reward.DefaultInstance, extensionRegistry); break; }
          case 34: { additionalRewards_ = input.ReadMessageArray<global::Sh.Settings.Reward>(tag, global::Sh.Settings.Reward.DefaultInstance, extensionRegistry); break; }
          case 42: { navigation_ = input.ReadMessage(global::Welrevel.Settings.BattleNavigation.Types.Navigation.DefaultInstance, extensionRegistry); break; }
        }
      }
      // A list whose tag never appeared is still null after the loop. This fallback keeps
      // Count-based members such as WriteTo and Equals from dereferencing null.
      if (rewards_ == null) {
        rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
      }
      if (additionalRewards_ == null) {
        additionalRewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new Quest(input, extensionRegistry);
    }

    public static Quest DefaultInstance { get { return defaultInstance; } }
    public override Quest DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class Task : pb::GeneratedMessageLite<Task> {
        private static readonly Task defaultInstance = new Task();

        /// <summary>
        /// Null means absent: WriteTo and CalcSerializedSize then skip field 1, and Equals treats
        /// two nulls as equal.
        /// </summary>
        private string description_;
        private int limit_;

        private Task() {
        }

        public Task(
            string description = null,
            int limit = 0) {
          this.description_ = description;
          this.limit_ = limit;
        }

        /// <summary>
        /// Tag 10 is field 1 as a length-delimited string and tag 16 is field 2 as a varint. Absent
        /// fields stay null and 0.
        /// </summary>
        public Task(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              case 10: { input.ReadString(out description_); break; }
              case 16: { input.ReadInt32(out limit_); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new Task(input, extensionRegistry);
        }

        public static Task DefaultInstance { get { return defaultInstance; } }
        public override Task DefaultInstanceForType { get { return DefaultInstance; } }

        public string Description { get { return description_; } }
        public int Limit { get { return limit_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          // The limit is written even when 0, so Task(null, 0) encodes as 2 bytes.
          if (description_ != null) { output.WriteString(1, description_); }
          output.WriteInt32(2, limit_);
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        /// <summary>
        /// A string costs its tag, a length varint and its UTF-8 bytes. Task("abc", 3) gives 1 + 1
        /// + 3 for the description and 2 for the limit: 7 bytes.
        /// </summary>
        private int CalcSerializedSize() {
          int size = 0;
          if (description_ != null) { size += pb::CodedOutputStream.ComputeStringSize(1, description_); }
          size += pb::CodedOutputStream.ComputeInt32Size(2, limit_);
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          Task other = obj as Task;
          if (other == null) return false;
          if (!object.Equals(description_, other.description_)) return false;
          if (!limit_.Equals(other.limit_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("description", description_ != null, description_, writer);
          PrintField("limit", true, limit_, writer);
        }
      }

    }
    #endregion

    public int Id { get { return id_; } }
    /// <summary>
    /// HasTask and HasNavigation are null tests; there is no separate presence flag.
    /// </summary>
    public bool HasTask { get { return task_ != null; } }
    public global::Sh.Settings.Quest.Types.Task Task { get { return task_; } }
    /// <summary>
    /// True when the list holds no rewards. The field is relied on to be non-null.
    /// </summary>
    public bool RewardsNullOrEmpty { get { return rewards_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.Reward> RewardsList { get { return rewards_; } }
    public bool AdditionalRewardsNullOrEmpty { get { return additionalRewards_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.Reward> AdditionalRewardsList { get { return additionalRewards_; } }
    public bool HasNavigation { get { return navigation_ != null; } }
    public global::Welrevel.Settings.BattleNavigation.Types.Navigation Navigation { get { return navigation_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // The id is always written, the optional messages only when non-null, and each list only
      // when it has elements. So Quest() encodes as just the 2 bytes of id 0.
      output.WriteInt32(1, id_);
      if (task_ != null) { output.WriteMessage(2, task_); }
      if (rewards_.Count > 0) { output.WriteMessageArray(3, rewards_); }
      if (additionalRewards_.Count > 0) { output.WriteMessageArray(4, additionalRewards_); }
      if (navigation_ != null) { output.WriteMessage(5, navigation_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
      if (task_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(2, task_); }
      // Each reward is sized with its own tag and length prefix, one per element. A Reward whose
      // body is 5 bytes adds 1 + 1 + 5 = 7.
      foreach (global::Sh.Settings.Reward element in rewards_) { size += pb::CodedOutputStream.ComputeMessageSize(3, element); }
      foreach (global::Sh.Settings.Reward element in additionalRewards_) { size += pb::CodedOutputStream.ComputeMessageSize(4, element); }
      if (navigation_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(5, navigation_); }
      return size;
    }

    /// <summary>
    /// Every Quest hashes to 0, which stays consistent with Equals since equal quests share it.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      Quest other = obj as Quest;
      if (other == null) return false;
      if (!id_.Equals(other.id_)) return false;
      // object.Equals treats two nulls as equal and otherwise defers to Task.Equals, which
      // compares description and limit.
      if (!object.Equals(task_, other.task_)) return false;
      // Lists are compared by length and then position by position, so reordered rewards make two
      // quests unequal.
      if (rewards_.Count != other.rewards_.Count) return false;
      for (int ix = 0; ix < rewards_.Count; ix++) { if (!object.Equals(rewards_[ix], other.rewards_[ix])) return false; }
      if (additionalRewards_.Count != other.additionalRewards_.Count) return false;
      for (int ix = 0; ix < additionalRewards_.Count; ix++) { if (!object.Equals(additionalRewards_[ix], other.additionalRewards_[ix])) return false; }
      if (!object.Equals(navigation_, other.navigation_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
      PrintField("task", task_ != null, task_, writer);
      PrintField("rewards", rewards_, writer);
      PrintField("additional_rewards", additionalRewards_, writer);
      PrintField("navigation", navigation_ != null, navigation_, writer);
    }
  }
}

#endregion Designer generated code

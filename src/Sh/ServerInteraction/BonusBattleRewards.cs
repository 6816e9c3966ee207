/*
 * Carries a source type and an ordered list of Sh.Settings.Reward messages as a protocol-buffer
 * message that cannot change after construction. The private and named-argument constructors
 * replace a missing list with the shared empty collection from ReadOnlyCollectionsCache, and so
 * does a parse that runs to end of input. WriteTo, CalcSerializedSize, RewardsNullOrEmpty and
 * Equals then read Count directly. Parsing goes through the stream constructor, reached via
 * Create.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class BonusBattleRewards : pb::GeneratedMessageLite<BonusBattleRewards> {
    private static readonly BonusBattleRewards defaultInstance = new BonusBattleRewards();

    private global::Sh.ServerInteraction.BonusBattleRewards.Types.SourceType type_ = global::Sh.ServerInteraction.BonusBattleRewards.Types.SourceType.UNKNOWN_SOURCE;
    private sco::ReadOnlyCollection<global::Sh.Settings.Reward> rewards_;

    private BonusBattleRewards() {
      // The default instance gets the shared empty list rather than null.
      rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
    }

    public BonusBattleRewards(
        global::Sh.ServerInteraction.BonusBattleRewards.Types.SourceType type = global::Sh.ServerInteraction.BonusBattleRewards.Types.SourceType.UNKNOWN_SOURCE,
        scg::IList<global::Sh.Settings.Reward> rewards = null) {
      this.type_ = type;
      // A supplied list is wrapped by ReadOnlyCollection, not copied, so later changes to the
      // caller's list show through this message.
      this.rewards_ = rewards == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>() : new sco::ReadOnlyCollection<global::Sh.Settings.Reward>(rewards);
    }

    public BonusBattleRewards(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      // Tag 8 is field 1 as a varint enum. Tag 18 is field 2, length-delimited, holding embedded
      // Reward messages.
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
          case 8: { input.ReadEnum(ref type_); break; }
          // The collection returned by the read call replaces whatever rewards_ held before.
          case 18: { rewards_ = input.ReadMessageArray<global::Sh.Settings.Reward>(tag, global::Sh.Settings.Reward.DefaultInstance, extensionRegistry); break; }
        }
      }
      // Runs after the loop ends at end of input. A parse with no field 2 leaves rewards_ null
      // until this point.
      if (rewards_ == null) {
        rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new BonusBattleRewards(input, extensionRegistry);
    }

    public static BonusBattleRewards DefaultInstance { get { return defaultInstance; } }
    public override BonusBattleRewards DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// The values are the numbers used on the wire. UNKNOWN_SOURCE, 0, is the field's default.
      /// </summary>
      public enum SourceType {
        UNKNOWN_SOURCE = 0,
        PREMIUM = 1,
      }

    }
    #endregion

    public global::Sh.ServerInteraction.BonusBattleRewards.Types.SourceType Type { get { return type_; } }
    /// <summary>
    /// True exactly when the list has no entries.
    /// </summary>
    public bool RewardsNullOrEmpty { get { return rewards_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.Reward> RewardsList { get { return rewards_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // The type is written even when it is UNKNOWN_SOURCE. The list is written only when it has
      // entries, matching CalcSerializedSize, whose loop adds nothing for an empty list.
      output.WriteEnum(1, (int) type_, type_);
      if (rewards_.Count > 0) { output.WriteMessageArray(2, rewards_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeEnumSize(1, (int) type_);
      // Each element adds its tag byte, a varint length prefix and its own serialized size.
      foreach (global::Sh.Settings.Reward element in rewards_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      BonusBattleRewards other = obj as BonusBattleRewards;
      if (other == null) return false;
      if (!type_.Equals(other.type_)) return false;
      // The lists are compared element by element in order, so the same rewards in a different
      // order make the messages unequal.
      if (rewards_.Count != other.rewards_.Count) return false;
      for (int ix = 0; ix < rewards_.Count; ix++) { if (!object.Equals(rewards_[ix], other.rewards_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", true, type_, writer);
      PrintField("rewards", rewards_, writer);
    }
  }
}

#endregion Designer generated code

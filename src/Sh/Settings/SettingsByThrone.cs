/*
 * Holds one throne's settings as a protocol buffer message: an int throne, an optional
 * PriceSettings message and an ordered list of nested BattleRewardPack entries, each pairing a
 * battle number with a reward pack id. Instances are built either from constructor arguments or by
 * the stream constructor, which reads tagged fields until the input ends, and nothing changes them
 * afterwards. WriteTo and CalcSerializedSize walk the same fields in the same order under the same
 * presence rules, so the size reported matches the bytes written. Equals compares field by field,
 * with list entries compared pairwise in order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SettingsByThrone : pb::GeneratedMessageLite<SettingsByThrone> {
    /// <summary>
    /// Shared instance built by the private constructor: throne 0, no price, and a rewards
    /// collection from the cache instead of null.
    /// </summary>
    private static readonly SettingsByThrone defaultInstance = new SettingsByThrone();

    private int throne_;
    private global::Sh.Settings.PriceSettings price_;
    private sco::ReadOnlyCollection<global::Sh.Settings.SettingsByThrone.Types.BattleRewardPack> rewards_;

    private SettingsByThrone() {
      rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.SettingsByThrone.Types.BattleRewardPack>();
    }

    public SettingsByThrone(
        int throne = 0,
        global::Sh.Settings.PriceSettings price = null,
        scg::IList<global::Sh.Settings.SettingsByThrone.Types.BattleRewardPack> rewards = null) {
      this.throne_ = throne;
      this.price_ = price;
      // A given list is wrapped by ReadOnlyCollection, not copied, so later changes to the
      // caller's list show through this message; null is replaced by a cached collection so Count
      // can be read without a null check.
      this.rewards_ = rewards == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.SettingsByThrone.Types.BattleRewardPack>() : new sco::ReadOnlyCollection<global::Sh.Settings.SettingsByThrone.Types.BattleRewardPack>(rewards);
    }

    /// <summary>
    /// Fields are accepted in any order. Each tag packs field number and wire type as
    /// number*8+type: 8 is field 1 as a varint, 18 is field 2 and 26 is field 3, both
    /// length-delimited. This constructor does not chain to the private one, so rewards_ starts out
    /// null here.
    /// </summary>
    public SettingsByThrone(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
            // Tag 0 never encodes a valid field, so the stream is rejected.
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag closes this message when it is read as a group, so parsing stops
            // there.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            // Tags not listed below are handed to the base instead of failing the parse.
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          case 8: { input.ReadInt32(out throne_); break; }
          // A repeated field 2 replaces the earlier price, because the result is assigned rather
          // than merged.
          case 18: { price_ = input.ReadMessage(global::Sh.Settings.PriceSettings.DefaultInstance, extensionRegistry); break; }
          case 26: { rewards_ = input.ReadMessageArray<global::Sh.Settings.SettingsByThrone.Types.BattleRewardPack>(tag, global::Sh.Settings.SettingsByThrone.Types.BattleRewardPack.DefaultInstance, extensionRegistry); break; }
        }
      }
      // Reached when the input runs out; if field 3 never appeared, the list is set here so it is
      // not left null.
      if (rewards_ == null) {
        rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.SettingsByThrone.Types.BattleRewardPack>();
      }
    }

    /// <summary>
    /// Lets the base build a fresh instance from a stream through any existing instance, such as
    /// DefaultInstance.
    /// </summary>
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new SettingsByThrone(input, extensionRegistry);
    }

    public static SettingsByThrone DefaultInstance { get { return defaultInstance; } }
    public override SettingsByThrone DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class BattleRewardPack : pb::GeneratedMessageLite<BattleRewardPack> {
        private static readonly BattleRewardPack defaultInstance = new BattleRewardPack();

        private int battleNum_;
        private int rewardPackId_;

        private BattleRewardPack() {
        }

        public BattleRewardPack(
            int battleNum = 0,
            int rewardPackId = 0) {
          this.battleNum_ = battleNum;
          this.rewardPackId_ = rewardPackId;
        }

        public BattleRewardPack(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              case 8: { input.ReadInt32(out battleNum_); break; }
              case 16: { input.ReadInt32(out rewardPackId_); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new BattleRewardPack(input, extensionRegistry);
        }

        public static BattleRewardPack DefaultInstance { get { return defaultInstance; } }
        public override BattleRewardPack DefaultInstanceForType { get { return DefaultInstance; } }

        public int BattleNum { get { return battleNum_; } }
        public int RewardPackId { get { return rewardPackId_; } }

        /// <summary>
        /// Both fields are written even when zero; CalcSerializedSize must count exactly these two
        /// fields to stay in step.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          output.WriteInt32(1, battleNum_);
          output.WriteInt32(2, rewardPackId_);
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        /// <summary>
        /// Sums tag byte plus varint bytes per field: for battleNum 3 and rewardPackId 200, field 1
        /// takes 1+1 bytes and field 2 takes 1+2 because 200 exceeds 127, giving 5. A negative
        /// int32 takes 10 value bytes.
        /// </summary>
        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeInt32Size(1, battleNum_);
          size += pb::CodedOutputStream.ComputeInt32Size(2, rewardPackId_);
          return size;
        }

        public override int GetHashCode() { return 0; }

        /// <summary>
        /// Equality ignores identity and compares only the two ints.
        /// </summary>
        public override bool Equals(object obj) {
          BattleRewardPack other = obj as BattleRewardPack;
          if (other == null) return false;
          if (!battleNum_.Equals(other.battleNum_)) return false;
          if (!rewardPackId_.Equals(other.rewardPackId_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("battle_num", true, battleNum_, writer);
          PrintField("reward_pack_id", true, rewardPackId_, writer);
        }
      }

    }
    #endregion

    public int Throne { get { return throne_; } }
    public global::Sh.Settings.PriceSettings Price { get { return price_; } }
    /// <summary>
    /// Tests only Count, so it is true just when the list has no entries.
    /// </summary>
    public bool RewardsNullOrEmpty { get { return rewards_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.SettingsByThrone.Types.BattleRewardPack> RewardsList { get { return rewards_; } }

    /// <summary>
    /// Field order follows the tag numbers. Throne is always written, even at 0; price only when
    /// set; rewards only when the list has entries.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, throne_);
      if (price_ != null) { output.WriteMessage(2, price_); }
      if (rewards_.Count > 0) { output.WriteMessageArray(3, rewards_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Every reward entry is counted on its own under field 3 as tag, length prefix and body, as a
    /// repeated message field puts a tag on each element.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, throne_);
      if (price_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(2, price_); }
      foreach (global::Sh.Settings.SettingsByThrone.Types.BattleRewardPack element in rewards_) { size += pb::CodedOutputStream.ComputeMessageSize(3, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    /// <summary>
    /// Price goes through object.Equals, so two null prices match; rewards must agree in count and
    /// then element by element, so the same packs in a different order are unequal.
    /// </summary>
    public override bool Equals(object obj) {
      SettingsByThrone other = obj as SettingsByThrone;
      if (other == null) return false;
      if (!throne_.Equals(other.throne_)) return false;
      if (!object.Equals(price_, other.price_)) return false;
      if (rewards_.Count != other.rewards_.Count) return false;
      for (int ix = 0; ix < rewards_.Count; ix++) { if (!object.Equals(rewards_[ix], other.rewards_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("throne", true, throne_, writer);
      // Price is printed only when present; rewards use the collection overload of PrintField.
      PrintField("price", price_ != null, price_, writer);
      PrintField("rewards", rewards_, writer);
    }
  }
}

#endregion Designer generated code

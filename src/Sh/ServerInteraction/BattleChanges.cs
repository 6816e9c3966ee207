/*
 * Records what a battle changed for the player: two lists of reward messages, optional rating and
 * clan resource deltas, a soul modifier and a tourney score. It is a plain protocol buffer message
 * with no extensions of its own, but it declares Cmd so it can travel inside a BaseResponse. The
 * two optional ints keep explicit has-flags because 0 is a meaningful delta. Absent lists are set
 * to a shared empty collection, which lets the other members read Count directly.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class BattleChanges : pb::GeneratedMessageLite<BattleChanges> {
    private static readonly BattleChanges defaultInstance = new BattleChanges();
    /// <summary>
    /// Cmd is typed as an extension with BaseResponse as the container and BattleChanges as the
    /// value; CmdFieldNumber gives 1311 alongside it.
    /// </summary>
    public const int CmdFieldNumber = 1311;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.BattleChanges> Cmd;

    private sco::ReadOnlyCollection<global::Sh.Settings.Reward> rewards_;
    private sco::ReadOnlyCollection<global::Sh.ServerInteraction.BonusBattleRewards> bonusRewards_;
    private int ratingDelta_;
    /// <summary>
    /// Presence flag: false means no rating delta was given, which differs from a delta of 0. The
    /// same holds for hasClanResourceChanges.
    /// </summary>
    private bool hasRatingDelta;
    private int clanResourceChanges_;
    private bool hasClanResourceChanges;
    private float soulModifier_;
    private int tourneyScore_;

    private BattleChanges() {
      rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
      bonusRewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.BonusBattleRewards>();
    }

    /// <summary>
    /// A null list becomes the shared empty collection, and a supplied list is wrapped read-only
    /// without copying, so later changes to the caller's list show through. A null int? leaves its
    /// has-flag false.
    /// </summary>
    public BattleChanges(
        scg::IList<global::Sh.Settings.Reward> rewards = null,
        scg::IList<global::Sh.ServerInteraction.BonusBattleRewards> bonusRewards = null,
        int? ratingDelta = null,
        int? clanResourceChanges = null,
        float soulModifier = 0F,
        int tourneyScore = 0) {
      this.rewards_ = rewards == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>() : new sco::ReadOnlyCollection<global::Sh.Settings.Reward>(rewards);
      this.bonusRewards_ = bonusRewards == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.BonusBattleRewards>() : new sco::ReadOnlyCollection<global::Sh.ServerInteraction.BonusBattleRewards>(bonusRewards);
      if (ratingDelta != null) {
        this.ratingDelta_ = ratingDelta.Value;
        this.hasRatingDelta = true;
      }
      if (clanResourceChanges != null) {
        this.clanResourceChanges_ = clanResourceChanges.Value;
        this.hasClanResourceChanges = true;
      }
      this.soulModifier_ = soulModifier;
      this.tourneyScore_ = tourneyScore;
    }

    public BattleChanges(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tags 10 and 18 are length-delimited fields 1 and 2, and the read result replaces the
          // list. Tag 45 is field 5 with wire type 5, a four-byte float, while 24, 32 and 48 are
          // varints.
          case 10: { rewards_ = input.ReadMessageArray<global::Sh.Settings.Reward>(tag, global::Sh.Settings.Reward.DefaultInstance, extensionRegistry); break; }
          case 18: { bonusRewards_ = input.ReadMessageArray<global::Sh.ServerInteraction.BonusBattleRewards>(tag, global::Sh.ServerInteraction.BonusBattleRewards.DefaultInstance, extensionRegistry); break; }
          // ReadInt32 returns whether a value was read, and that result becomes the presence flag.
          case 24: { hasRatingDelta = input.ReadInt32(out ratingDelta_); break; }
          case 32: { hasClanResourceChanges = input.ReadInt32(out clanResourceChanges_); break; }
          case 45: { input.ReadFloat(out soulModifier_); break; }
          case 48: { input.ReadInt32(out tourneyScore_); break; }
        }
      }
      // A list field that never appeared in the input is set to the shared empty collection, so
      // Count and the writers below work without null checks.
      if (rewards_ == null) {
        rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
      }
      if (bonusRewards_ == null) {
        bonusRewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.BonusBattleRewards>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new BattleChanges(input, extensionRegistry);
    }

    public static BattleChanges DefaultInstance { get { return defaultInstance; } }
    public override BattleChanges DefaultInstanceForType { get { return DefaultInstance; } }

    /// <summary>
    /// Despite the name, this only tests Count == 0; it depends on the list having been set to an
    /// empty collection rather than null.
    /// </summary>
    public bool RewardsNullOrEmpty { get { return rewards_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.Reward> RewardsList { get { return rewards_; } }
    public bool BonusRewardsNullOrEmpty { get { return bonusRewards_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.ServerInteraction.BonusBattleRewards> BonusRewardsList { get { return bonusRewards_; } }
    public bool HasRatingDelta { get { return hasRatingDelta; } }
    public int RatingDelta { get { return ratingDelta_; } }
    public bool HasClanResourceChanges { get { return hasClanResourceChanges; } }
    public int ClanResourceChanges { get { return clanResourceChanges_; } }
    public float SoulModifier { get { return soulModifier_; } }
    public int TourneyScore { get { return tourneyScore_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Empty lists write nothing, and each element is written as its own field-1 or field-2
      // entry. The optional ints are written only when their flag is set, so a message that is
      // read back keeps the same flags.
      if (rewards_.Count > 0) { output.WriteMessageArray(1, rewards_); }
      if (bonusRewards_.Count > 0) { output.WriteMessageArray(2, bonusRewards_); }
      if (hasRatingDelta) { output.WriteInt32(3, ratingDelta_); }
      if (hasClanResourceChanges) { output.WriteInt32(4, clanResourceChanges_); }
      // Soul modifier and tourney score are always written: the float always takes five bytes, one
      // tag byte plus four, even at 0.
      output.WriteFloat(5, soulModifier_);
      output.WriteInt32(6, tourneyScore_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Counts each list element separately as tag plus length prefix plus body. The if-guards
      // below must stay identical to those in WriteTo.
      foreach (global::Sh.Settings.Reward element in rewards_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      foreach (global::Sh.ServerInteraction.BonusBattleRewards element in bonusRewards_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
      if (hasRatingDelta) { size += pb::CodedOutputStream.ComputeInt32Size(3, ratingDelta_); }
      if (hasClanResourceChanges) { size += pb::CodedOutputStream.ComputeInt32Size(4, clanResourceChanges_); }
      size += pb::CodedOutputStream.ComputeFloatSize(5, soulModifier_);
      size += pb::CodedOutputStream.ComputeInt32Size(6, tourneyScore_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      BattleChanges other = obj as BattleChanges;
      if (other == null) return false;
      if (rewards_.Count != other.rewards_.Count) return false;
      for (int ix = 0; ix < rewards_.Count; ix++) { if (!object.Equals(rewards_[ix], other.rewards_[ix])) return false; }
      if (bonusRewards_.Count != other.bonusRewards_.Count) return false;
      for (int ix = 0; ix < bonusRewards_.Count; ix++) { if (!object.Equals(bonusRewards_[ix], other.bonusRewards_[ix])) return false; }
      // An absent delta equals only another absent delta, and values are compared only when both
      // flags are set, so a stale value behind a false flag is ignored.
      if (hasRatingDelta != other.hasRatingDelta || hasRatingDelta && !ratingDelta_.Equals(other.ratingDelta_)) return false;
      if (hasClanResourceChanges != other.hasClanResourceChanges || hasClanResourceChanges && !clanResourceChanges_.Equals(other.clanResourceChanges_)) return false;
      // float.Equals treats NaN as equal to NaN, unlike ==.
      if (!soulModifier_.Equals(other.soulModifier_)) return false;
      if (!tourneyScore_.Equals(other.tourneyScore_)) return false;
      // This class is not extendable, so nothing beyond these fields is compared.
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("rewards", rewards_, writer);
      PrintField("bonus_rewards", bonusRewards_, writer);
      PrintField("rating_delta", hasRatingDelta, ratingDelta_, writer);
      PrintField("clan_resource_changes", hasClanResourceChanges, clanResourceChanges_, writer);
      PrintField("soul_modifier", true, soulModifier_, writer);
      PrintField("tourney_score", true, tourneyScore_, writer);
    }
  }
}

#endregion Designer generated code

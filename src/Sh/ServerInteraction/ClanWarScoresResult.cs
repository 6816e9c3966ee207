/*
 * Carries a ranked list of clans for a clan war. Each ClanScore entry pairs a place and a score
 * with an optional ClanInfo. The outer message holds only the repeated entries as field 1 and
 * hands each entry's encoding, sizing, comparison and printing to ClanScore. Both types are
 * immutable after construction and are built either from values or by reading a coded stream. They
 * are written through WriteTo, with SerializedSize computing the same byte count.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ClanWarScoresResult : pb::GeneratedMessageLite<ClanWarScoresResult> {
    private static readonly ClanWarScoresResult defaultInstance = new ClanWarScoresResult();

    /// <summary>
    /// Every constructor keeps this non-null; an empty collection means no scores.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.ServerInteraction.ClanWarScoresResult.Types.ClanScore> scores_;

    private ClanWarScoresResult() {
      scores_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.ClanWarScoresResult.Types.ClanScore>();
    }

    public ClanWarScoresResult(
        scg::IList<global::Sh.ServerInteraction.ClanWarScoresResult.Types.ClanScore> scores = null) {
      // The caller's list is wrapped, not copied, so later edits to it show through.
      this.scores_ = scores == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.ClanWarScoresResult.Types.ClanScore>() : new sco::ReadOnlyCollection<global::Sh.ServerInteraction.ClanWarScoresResult.Types.ClanScore>(scores);
    }

    public ClanWarScoresResult(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1, length-delimited. Each element is read by ClanScore's own stream
          // constructor, using the same extension registry.
          case 10: { scores_ = input.ReadMessageArray<global::Sh.ServerInteraction.ClanWarScoresResult.Types.ClanScore>(tag, global::Sh.ServerInteraction.ClanWarScoresResult.Types.ClanScore.DefaultInstance, extensionRegistry); break; }
        }
      }
      // scores_ is still null when tag 10 never appeared, so the empty collection is put in its
      // place.
      if (scores_ == null) {
        scores_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.ClanWarScoresResult.Types.ClanScore>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ClanWarScoresResult(input, extensionRegistry);
    }

    public static ClanWarScoresResult DefaultInstance { get { return defaultInstance; } }
    public override ClanWarScoresResult DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class ClanScore : pb::GeneratedMessageLite<ClanScore> {
        private static readonly ClanScore defaultInstance = new ClanScore();

        private int place_;
        private global::Sh.ServerInteraction.ClanInfo clan_;
        private int score_;

        private ClanScore() {
        }

        public ClanScore(
            int place = 0,
            global::Sh.ServerInteraction.ClanInfo clan = null,
            int score = 0) {
          this.place_ = place;
          this.clan_ = clan;
          this.score_ = score;
        }

        public ClanScore(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              // Tags 8, 18 and 24 are fields 1 (varint), 2 (length-delimited) and 3 (varint). A
              // later duplicate overwrites the earlier value, and a second clan replaces the first
              // rather than merging.
              case 8: { input.ReadInt32(out place_); break; }
              case 18: { clan_ = input.ReadMessage(global::Sh.ServerInteraction.ClanInfo.DefaultInstance, extensionRegistry); break; }
              case 24: { input.ReadInt32(out score_); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new ClanScore(input, extensionRegistry);
        }

        public static ClanScore DefaultInstance { get { return defaultInstance; } }
        public override ClanScore DefaultInstanceForType { get { return DefaultInstance; } }

        public int Place { get { return place_; } }
        public global::Sh.ServerInteraction.ClanInfo Clan { get { return clan_; } }
        public int Score { get { return score_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          // place and score are always written, even when they are 0. Only a null clan is left
          // out.
          output.WriteInt32(1, place_);
          if (clan_ != null) { output.WriteMessage(2, clan_); }
          output.WriteInt32(3, score_);
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        /// <summary>
        /// For example, place 1 with no clan and score 250 gives 2 + 0 + 3 = 5 bytes, because 250
        /// needs a two-byte varint after its one-byte tag.
        /// </summary>
        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeInt32Size(1, place_);
          if (clan_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(2, clan_); }
          size += pb::CodedOutputStream.ComputeInt32Size(3, score_);
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          ClanScore other = obj as ClanScore;
          if (other == null) return false;
          if (!place_.Equals(other.place_)) return false;
          // Two null clans compare equal. Otherwise ClanInfo.Equals decides.
          if (!object.Equals(clan_, other.clan_)) return false;
          if (!score_.Equals(other.score_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("place", true, place_, writer);
          PrintField("clan", clan_ != null, clan_, writer);
          PrintField("score", true, score_, writer);
        }
      }

    }
    #endregion

    /// <summary>
    /// This is true only for an empty list, because the backing collection is never null.
    /// </summary>
    public bool ScoresNullOrEmpty { get { return scores_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.ServerInteraction.ClanWarScoresResult.Types.ClanScore> ScoresList { get { return scores_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (scores_.Count > 0) { output.WriteMessageArray(1, scores_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Each entry adds its tag, its length prefix and its body, so two 5-byte entries give 2 × (1
      // + 1 + 5) = 14. An empty list adds nothing, matching WriteTo, which writes nothing in that
      // case.
      foreach (global::Sh.ServerInteraction.ClanWarScoresResult.Types.ClanScore element in scores_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ClanWarScoresResult other = obj as ClanWarScoresResult;
      if (other == null) return false;
      if (scores_.Count != other.scores_.Count) return false;
      // Entries are compared by position, so the same scores in another order are not equal.
      for (int ix = 0; ix < scores_.Count; ix++) { if (!object.Equals(scores_[ix], other.scores_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("scores", scores_, writer);
    }
  }
}

#endregion Designer generated code

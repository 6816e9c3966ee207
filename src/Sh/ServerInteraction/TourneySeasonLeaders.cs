/*
 * Holds an ordered list of Leader entries and converts it to and from the repeated protocol buffer
 * field 1; each entry pairs an optional CharacterWithClanInfo with an integer score. The stream
 * constructor reads all leaders through ReadMessageArray, with Leader.DefaultInstance as the
 * prototype. Each Leader then parses its own fields 1 and 2 in the same tag-by-tag way as the
 * outer message. WriteTo, CalcSerializedSize, Equals and PrintTo all walk the list in order and
 * leave the per-entry work to Leader.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TourneySeasonLeaders : pb::GeneratedMessageLite<TourneySeasonLeaders> {
    private static readonly TourneySeasonLeaders defaultInstance = new TourneySeasonLeaders();
    static TourneySeasonLeaders() {
      // Reading this static field makes TourneyResponses run its type initializer before this
      // class is used.
      object.ReferenceEquals(global::Sh.ServerInteraction.TourneyResponses.Descriptor, null);
    }

    /// <summary>
    /// This is null in the stream constructor until field 1 is read; the other constructors and the
    /// check after parsing use the shared empty collection instead.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.ServerInteraction.TourneySeasonLeaders.Types.Leader> leaders_;

    private TourneySeasonLeaders() {
      leaders_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.TourneySeasonLeaders.Types.Leader>();
    }

    public TourneySeasonLeaders(
        scg::IList<global::Sh.ServerInteraction.TourneySeasonLeaders.Types.Leader> leaders = null) {
      // ReadOnlyCollection wraps the caller's list rather than copying it, so later changes to
      // that list show through here.
      this.leaders_ = leaders == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.TourneySeasonLeaders.Types.Leader>() : new sco::ReadOnlyCollection<global::Sh.ServerInteraction.TourneySeasonLeaders.Types.Leader>(leaders);
    }

    public TourneySeasonLeaders(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1, length-delimited, and the assignment replaces any list read earlier
          // instead of adding to it.
          case 10: { leaders_ = input.ReadMessageArray<global::Sh.ServerInteraction.TourneySeasonLeaders.Types.Leader>(tag, global::Sh.ServerInteraction.TourneySeasonLeaders.Types.Leader.DefaultInstance, extensionRegistry); break; }
        }
      }
      // If there were no leaders in the input, the field is still null here and gets the shared
      // empty collection.
      if (leaders_ == null) {
        leaders_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.TourneySeasonLeaders.Types.Leader>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new TourneySeasonLeaders(input, extensionRegistry);
    }

    public static TourneySeasonLeaders DefaultInstance { get { return defaultInstance; } }
    public override TourneySeasonLeaders DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class Leader : pb::GeneratedMessageLite<Leader> {
        private static readonly Leader defaultInstance = new Leader();

        /// <summary>
        /// This is null when the player is absent, and the writer, size and printer all skip it in
        /// that case.
        /// </summary>
        private global::Sh.ServerInteraction.CharacterWithClanInfo player_;
        private int score_;

        private Leader() {
        }

        public Leader(
            global::Sh.ServerInteraction.CharacterWithClanInfo player = null,
            int score = 0) {
          this.player_ = player;
          this.score_ = score;
        }

        /// <summary>
        /// Tag 10 is the nested player, field 1, and tag 16 is the score, field 2, as a varint; a
        /// repeated tag replaces the earlier value.
        /// </summary>
        public Leader(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              // CharacterWithClanInfo.DefaultInstance serves as the prototype for building the
              // player.
              case 10: { player_ = input.ReadMessage(global::Sh.ServerInteraction.CharacterWithClanInfo.DefaultInstance, extensionRegistry); break; }
              case 16: { input.ReadInt32(out score_); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new Leader(input, extensionRegistry);
        }

        public static Leader DefaultInstance { get { return defaultInstance; } }
        public override Leader DefaultInstanceForType { get { return DefaultInstance; } }

        public global::Sh.ServerInteraction.CharacterWithClanInfo Player { get { return player_; } }
        public int Score { get { return score_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          // A missing player writes nothing for field 1, but the score is always written.
          if (player_ != null) { output.WriteMessage(1, player_); }
          output.WriteInt32(2, score_);
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          if (player_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, player_); }
          // A leader with no player and a score of 1000 takes 1 tag byte plus 2 varint bytes, 3
          // bytes in all.
          size += pb::CodedOutputStream.ComputeInt32Size(2, score_);
          return size;
        }

        /// <summary>
        /// Every instance hashes to 0, which stays consistent with Equals.
        /// </summary>
        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          Leader other = obj as Leader;
          if (other == null) return false;
          // object.Equals treats two null players as equal and otherwise calls
          // CharacterWithClanInfo.Equals.
          if (!object.Equals(player_, other.player_)) return false;
          if (!score_.Equals(other.score_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("player", player_ != null, player_, writer);
          PrintField("score", true, score_, writer);
        }
      }

    }
    #endregion

    public sco::ReadOnlyCollection<global::Sh.ServerInteraction.TourneySeasonLeaders.Types.Leader> LeadersList { get { return leaders_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // An empty list writes nothing; otherwise each leader is written under field 1 with its own
      // tag and length prefix.
      if (leaders_.Count > 0) { output.WriteMessageArray(1, leaders_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // For each leader this counts the tag, the length prefix and the leader's own size, so a
      // 3-byte leader adds 1 + 1 + 3 = 5 bytes.
      foreach (global::Sh.ServerInteraction.TourneySeasonLeaders.Types.Leader element in leaders_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      return size;
    }

    /// <summary>
    /// Every instance hashes to 0, which stays consistent with Equals.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      TourneySeasonLeaders other = obj as TourneySeasonLeaders;
      if (other == null) return false;
      if (leaders_.Count != other.leaders_.Count) return false;
      // Leaders are compared position by position with Leader.Equals, so the same leaders in a
      // different order count as unequal.
      for (int ix = 0; ix < leaders_.Count; ix++) { if (!object.Equals(leaders_[ix], other.leaders_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("leaders", leaders_, writer);
    }
  }
}

#endregion Designer generated code

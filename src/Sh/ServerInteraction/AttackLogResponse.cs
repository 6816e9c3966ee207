/*
 * Defines a response message that holds two ordered lists of Battle records, plus the nested
 * Battle message, which describes one fight as an opponent, a result enum and two integers.
 * AttackLogResponse is attached to BaseResponse as extension field 1222. Its Cmd is assigned when
 * AttackLog's static constructor runs, which the static constructor here forces by reading
 * AttackLog.Descriptor. The constructors give a missing list a cached empty collection, so
 * WriteTo, CalcSerializedSize, Equals and PrintTo use Count and iterate without null checks, and
 * empty lists are simply not written.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class AttackLogResponse : pb::GeneratedMessageLite<AttackLogResponse> {
    private static readonly AttackLogResponse defaultInstance = new AttackLogResponse();
    /// <summary>
    /// Matches the field number AttackLog passes when it builds Cmd.
    /// </summary>
    public const int CmdFieldNumber = 1222;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.AttackLogResponse> Cmd;
    static AttackLogResponse() {
      // Reading AttackLog.Descriptor runs AttackLog's static constructor, which assigns Cmd; the
      // comparison result is unused.
      object.ReferenceEquals(global::Sh.ServerInteraction.AttackLog.Descriptor, null);
    }

    private sco::ReadOnlyCollection<global::Sh.ServerInteraction.AttackLogResponse.Types.Battle> attacks_;
    private sco::ReadOnlyCollection<global::Sh.ServerInteraction.AttackLogResponse.Types.Battle> defends_;

    /// <summary>
    /// Both lists start as the shared empty collection from ReadOnlyCollectionsCache, so the
    /// default instance has no null lists.
    /// </summary>
    private AttackLogResponse() {
      attacks_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.AttackLogResponse.Types.Battle>();
      defends_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.AttackLogResponse.Types.Battle>();
    }

    public AttackLogResponse(
        scg::IList<global::Sh.ServerInteraction.AttackLogResponse.Types.Battle> attacks = null,
        scg::IList<global::Sh.ServerInteraction.AttackLogResponse.Types.Battle> defends = null) {
      // A null argument becomes an empty collection. A non-null list is wrapped in a
      // ReadOnlyCollection rather than copied, so later changes to the caller's list show through.
      this.attacks_ = attacks == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.AttackLogResponse.Types.Battle>() : new sco::ReadOnlyCollection<global::Sh.ServerInteraction.AttackLogResponse.Types.Battle>(attacks);
      this.defends_ = defends == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.AttackLogResponse.Types.Battle>() : new sco::ReadOnlyCollection<global::Sh.ServerInteraction.AttackLogResponse.Types.Battle>(defends);
    }

    /// <summary>
    /// Tags 10 and 18 are fields 1 and 2 with wire type 2 (1 &lt;&lt; 3 | 2 and 2 &lt;&lt; 3 | 2),
    /// and each is read as an array of Battle messages. Tag 0 throws, and other tags go to
    /// ParseUnknownField.
    /// </summary>
    public AttackLogResponse(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 10: { attacks_ = input.ReadMessageArray<global::Sh.ServerInteraction.AttackLogResponse.Types.Battle>(tag, global::Sh.ServerInteraction.AttackLogResponse.Types.Battle.DefaultInstance, extensionRegistry); break; }
          case 18: { defends_ = input.ReadMessageArray<global::Sh.ServerInteraction.AttackLogResponse.Types.Battle>(tag, global::Sh.ServerInteraction.AttackLogResponse.Types.Battle.DefaultInstance, extensionRegistry); break; }
        }
      }
      // This constructor does not chain to the private one, so a list whose field never appeared
      // is still null after the loop; here it gets the cached empty collection.
      if (attacks_ == null) {
        attacks_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.AttackLogResponse.Types.Battle>();
      }
      if (defends_ == null) {
        defends_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.AttackLogResponse.Types.Battle>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new AttackLogResponse(input, extensionRegistry);
    }

    public static AttackLogResponse DefaultInstance { get { return defaultInstance; } }
    public override AttackLogResponse DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// One fight record. The opponent is optional and null when absent, while result, battleTime
      /// and ratingDelta have no presence tracking and are always written, even at their defaults.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class Battle : pb::GeneratedMessageLite<Battle> {
        private static readonly Battle defaultInstance = new Battle();
        static Battle() {
          object.ReferenceEquals(global::Sh.ServerInteraction.AttackLog.Descriptor, null);
        }

        private global::Sh.ServerInteraction.Character opponent_;
        /// <summary>
        /// Defaults to WIN in both the field initializer and the constructor parameter, so a Battle
        /// parsed without field 2 reports WIN.
        /// </summary>
        private global::Sh.Settings.BattleResultType result_ = global::Sh.Settings.BattleResultType.WIN;
        private int battleTime_;
        private int ratingDelta_;

        private Battle() {
        }

        public Battle(
            global::Sh.ServerInteraction.Character opponent = null,
            global::Sh.Settings.BattleResultType result = global::Sh.Settings.BattleResultType.WIN,
            int battleTime = 0,
            int ratingDelta = 0) {
          this.opponent_ = opponent;
          this.result_ = result;
          this.battleTime_ = battleTime;
          this.ratingDelta_ = ratingDelta;
        }

        /// <summary>
        /// Tag 10 reads the opponent message (field 1, wire type 2). Tags 16, 24 and 32 are fields
        /// 2 to 4 with varint wire type 0, for example 4 &lt;&lt; 3 | 0 = 32. A field read twice
        /// keeps its last value.
        /// </summary>
        public Battle(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              case 10: { opponent_ = input.ReadMessage(global::Sh.ServerInteraction.Character.DefaultInstance, extensionRegistry); break; }
              case 16: { input.ReadEnum(ref result_); break; }
              case 24: { input.ReadInt32(out battleTime_); break; }
              case 32: { input.ReadInt32(out ratingDelta_); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new Battle(input, extensionRegistry);
        }

        public static Battle DefaultInstance { get { return defaultInstance; } }
        public override Battle DefaultInstanceForType { get { return DefaultInstance; } }

        public global::Sh.ServerInteraction.Character Opponent { get { return opponent_; } }
        public global::Sh.Settings.BattleResultType Result { get { return result_; } }
        public int BattleTime { get { return battleTime_; } }
        public int RatingDelta { get { return ratingDelta_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          if (opponent_ != null) { output.WriteMessage(1, opponent_); }
          output.WriteEnum(2, (int) result_, result_);
          output.WriteInt32(3, battleTime_);
          // Under the standard int32 encoding a negative ratingDelta becomes a 10-byte varint, so
          // -5 costs 11 bytes with its tag while +5 costs 2.
          output.WriteInt32(4, ratingDelta_);
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          if (opponent_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, opponent_); }
          size += pb::CodedOutputStream.ComputeEnumSize(2, (int) result_);
          size += pb::CodedOutputStream.ComputeInt32Size(3, battleTime_);
          size += pb::CodedOutputStream.ComputeInt32Size(4, ratingDelta_);
          return size;
        }

        /// <summary>
        /// Returns 0 for every Battle, which stays consistent with Equals whatever the fields hold.
        /// </summary>
        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          Battle other = obj as Battle;
          if (other == null) return false;
          // Opponents are compared through object.Equals, so two null opponents count as equal.
          if (!object.Equals(opponent_, other.opponent_)) return false;
          if (!result_.Equals(other.result_)) return false;
          if (!battleTime_.Equals(other.battleTime_)) return false;
          if (!ratingDelta_.Equals(other.ratingDelta_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("opponent", opponent_ != null, opponent_, writer);
          PrintField("result", true, result_, writer);
          PrintField("battle_time", true, battleTime_, writer);
          PrintField("rating_delta", true, ratingDelta_, writer);
        }
      }

    }
    #endregion

    public sco::ReadOnlyCollection<global::Sh.ServerInteraction.AttackLogResponse.Types.Battle> AttacksList { get { return attacks_; } }
    public sco::ReadOnlyCollection<global::Sh.ServerInteraction.AttackLogResponse.Types.Battle> DefendsList { get { return defends_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // An empty list writes nothing. A list of three battles writes field 1 three times, each
      // time with one length-delimited Battle.
      if (attacks_.Count > 0) { output.WriteMessageArray(1, attacks_); }
      if (defends_.Count > 0) { output.WriteMessageArray(2, defends_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Adds one ComputeMessageSize per element, matching WriteTo's element-by-element output; an
      // empty list adds 0.
      foreach (global::Sh.ServerInteraction.AttackLogResponse.Types.Battle element in attacks_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      foreach (global::Sh.ServerInteraction.AttackLogResponse.Types.Battle element in defends_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      AttackLogResponse other = obj as AttackLogResponse;
      if (other == null) return false;
      // Lists are compared by length first, then element by element in order, so [A, B] and [B, A]
      // differ.
      if (attacks_.Count != other.attacks_.Count) return false;
      for (int ix = 0; ix < attacks_.Count; ix++) { if (!object.Equals(attacks_[ix], other.attacks_[ix])) return false; }
      if (defends_.Count != other.defends_.Count) return false;
      for (int ix = 0; ix < defends_.Count; ix++) { if (!object.Equals(defends_[ix], other.defends_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Repeated fields use the PrintField overload that takes the collection itself, with no
      // presence flag.
      PrintField("attacks", attacks_, writer);
      PrintField("defends", defends_, writer);
    }
  }
}

#endregion Designer generated code

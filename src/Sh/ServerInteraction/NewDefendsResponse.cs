/*
 * Carries a list of Defend entries as a response message that can ride on BaseResponse as
 * extension 1221. Each entry records an attacker character, a battle result, a battle time and a
 * rating delta. The list is held as a read-only collection and every entry is written as field 1,
 * so an empty list produces no bytes. The nested Defend type follows the same pattern as the outer
 * message: it decodes in a constructor, writes in WriteTo, and mirrors WriteTo exactly in
 * CalcSerializedSize so the size used for length prefixes matches the written bytes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NewDefendsResponse : pb::GeneratedMessageLite<NewDefendsResponse> {
    private static readonly NewDefendsResponse defaultInstance = new NewDefendsResponse();
    public const int CmdFieldNumber = 1221;
    /// <summary>
    /// Not assigned in this class, so it remains null unless set elsewhere.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.NewDefendsResponse> Cmd;
    static NewDefendsResponse() {
      // Reading AttackLog.Descriptor forces AttackLog's static initialization to run before this
      // type is used.
      object.ReferenceEquals(global::Sh.ServerInteraction.AttackLog.Descriptor, null);
    }

    private sco::ReadOnlyCollection<global::Sh.ServerInteraction.NewDefendsResponse.Types.Defend> defends_;

    private NewDefendsResponse() {
      // Uses the library's shared empty collection, so even the default instance has a non-null
      // list and DefendsNullOrEmpty can read Count directly.
      defends_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.NewDefendsResponse.Types.Defend>();
    }

    public NewDefendsResponse(
        scg::IList<global::Sh.ServerInteraction.NewDefendsResponse.Types.Defend> defends = null) {
      // A null argument becomes the shared empty collection. Otherwise the caller's list is
      // wrapped, not copied, so later changes to that list show through this message.
      this.defends_ = defends == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.NewDefendsResponse.Types.Defend>() : new sco::ReadOnlyCollection<global::Sh.ServerInteraction.NewDefendsResponse.Types.Defend>(defends);
    }

    public NewDefendsResponse(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1, length-delimited. ReadMessageArray receives the current tag and
          // returns the entries it reads as the new collection.
          case 10: { defends_ = input.ReadMessageArray<global::Sh.ServerInteraction.NewDefendsResponse.Types.Defend>(tag, global::Sh.ServerInteraction.NewDefendsResponse.Types.Defend.DefaultInstance, extensionRegistry); break; }
        }
      }
      // If field 1 never appeared, the field is still null here, so it is replaced with the shared
      // empty collection.
      if (defends_ == null) {
        defends_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.NewDefendsResponse.Types.Defend>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new NewDefendsResponse(input, extensionRegistry);
    }

    public static NewDefendsResponse DefaultInstance { get { return defaultInstance; } }
    public override NewDefendsResponse DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class Defend : pb::GeneratedMessageLite<Defend> {
        private static readonly Defend defaultInstance = new Defend();
        static Defend() {
          object.ReferenceEquals(global::Sh.ServerInteraction.AttackLog.Descriptor, null);
        }

        private global::Sh.ServerInteraction.Character attacker_;
        /// <summary>
        /// WIN is the default both here and in the constructor, so the default instance and any
        /// decoded entry lacking tag 16 report WIN.
        /// </summary>
        private global::Sh.Settings.BattleResultType result_ = global::Sh.Settings.BattleResultType.WIN;
        private int battleTime_;
        private int ratingDelta_;

        private Defend() {
        }

        public Defend(
            global::Sh.ServerInteraction.Character attacker = null,
            global::Sh.Settings.BattleResultType result = global::Sh.Settings.BattleResultType.WIN,
            int battleTime = 0,
            int ratingDelta = 0) {
          this.attacker_ = attacker;
          this.result_ = result;
          this.battleTime_ = battleTime;
          this.ratingDelta_ = ratingDelta;
        }

        /// <summary>
        /// Tags 10, 16, 24 and 32 are fields 1 to 4: the attacker as a length-delimited message,
        /// then result, battle time and rating delta as varints. Fields absent from the stream keep
        /// their initial values: null attacker, WIN, 0 and 0.
        /// </summary>
        public Defend(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              case 10: { attacker_ = input.ReadMessage(global::Sh.ServerInteraction.Character.DefaultInstance, extensionRegistry); break; }
              case 16: { input.ReadEnum(ref result_); break; }
              case 24: { input.ReadInt32(out battleTime_); break; }
              case 32: { input.ReadInt32(out ratingDelta_); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new Defend(input, extensionRegistry);
        }

        public static Defend DefaultInstance { get { return defaultInstance; } }
        public override Defend DefaultInstanceForType { get { return DefaultInstance; } }

        public global::Sh.ServerInteraction.Character Attacker { get { return attacker_; } }
        public global::Sh.Settings.BattleResultType Result { get { return result_; } }
        public int BattleTime { get { return battleTime_; } }
        public int RatingDelta { get { return ratingDelta_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          if (attacker_ != null) { output.WriteMessage(1, attacker_); }
          // Result, battle time and rating delta are written even at their default values; only a
          // null attacker is left out.
          output.WriteEnum(2, (int) result_, result_);
          output.WriteInt32(3, battleTime_);
          output.WriteInt32(4, ratingDelta_);
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        /// <summary>
        /// For example, an entry with a null attacker adds nothing for field 1, so its size is just
        /// the sum of the sizes of fields 2 to 4.
        /// </summary>
        private int CalcSerializedSize() {
          int size = 0;
          if (attacker_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, attacker_); }
          size += pb::CodedOutputStream.ComputeEnumSize(2, (int) result_);
          size += pb::CodedOutputStream.ComputeInt32Size(3, battleTime_);
          size += pb::CodedOutputStream.ComputeInt32Size(4, ratingDelta_);
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          Defend other = obj as Defend;
          if (other == null) return false;
          if (!object.Equals(attacker_, other.attacker_)) return false;
          if (!result_.Equals(other.result_)) return false;
          if (!battleTime_.Equals(other.battleTime_)) return false;
          if (!ratingDelta_.Equals(other.ratingDelta_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("attacker", attacker_ != null, attacker_, writer);
          PrintField("result", true, result_, writer);
          PrintField("battle_time", true, battleTime_, writer);
          PrintField("rating_delta", true, ratingDelta_, writer);
        }
      }

    }
    #endregion

    /// <summary>
    /// Checks only Count, relying on the constructors having stored a collection rather than null.
    /// </summary>
    public bool DefendsNullOrEmpty { get { return defends_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.ServerInteraction.NewDefendsResponse.Types.Defend> DefendsList { get { return defends_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Writes nothing for an empty list; otherwise every entry goes out under field number 1.
      if (defends_.Count > 0) { output.WriteMessageArray(1, defends_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Each entry adds its own tag, length prefix and body, so three entries add up three
      // ComputeMessageSize results.
      foreach (global::Sh.ServerInteraction.NewDefendsResponse.Types.Defend element in defends_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      NewDefendsResponse other = obj as NewDefendsResponse;
      if (other == null) return false;
      // Lists match only when they have the same length and equal entries in the same order.
      if (defends_.Count != other.defends_.Count) return false;
      for (int ix = 0; ix < defends_.Count; ix++) { if (!object.Equals(defends_[ix], other.defends_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("defends", defends_, writer);
    }
  }
}

#endregion Designer generated code

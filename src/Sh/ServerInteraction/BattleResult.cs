/*
 * Holds the outcome of one battle: a result type, the initial state, attacker changes, the ordered
 * list of turns and battle statistics. It is built from constructor arguments or parsed from a
 * coded stream, and written back with WriteTo, with CalcSerializedSize kept in step with WriteTo.
 * Cmd is typed as an extension of BaseRequest carrying a BattleResult under field number 1311, so
 * a BattleResult can travel inside that request message. Turns fall back to a shared empty
 * collection when absent, and the single message fields stay null when missing.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class BattleResult : pb::GeneratedMessageLite<BattleResult> {
    private static readonly BattleResult defaultInstance = new BattleResult();
    public const int CmdFieldNumber = 1311;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.BattleResult> Cmd;
    /// <summary>
    /// Reads Social.Descriptor only so that class's static initialization runs when BattleResult is
    /// first used; the comparison result is discarded.
    /// </summary>
    static BattleResult() {
      object.ReferenceEquals(global::Sh.ServerInteraction.Social.Descriptor, null);
    }

    /// <summary>
    /// WIN is the value for new instances and for parsed messages that lack field 1.
    /// </summary>
    private global::Sh.Settings.BattleResultType result_ = global::Sh.Settings.BattleResultType.WIN;
    private global::Sh.ServerInteraction.BattleInitialState initialState_;
    private global::Sh.ServerInteraction.BattleChanges attackerChanges_;
    private sco::ReadOnlyCollection<global::Sh.ServerInteraction.BattleTurn> turns_;
    private global::Sh.ServerInteraction.BattleStats stats_;

    private BattleResult() {
      turns_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.BattleTurn>();
    }

    public BattleResult(
        global::Sh.Settings.BattleResultType result = global::Sh.Settings.BattleResultType.WIN,
        global::Sh.ServerInteraction.BattleInitialState initialState = null,
        global::Sh.ServerInteraction.BattleChanges attackerChanges = null,
        scg::IList<global::Sh.ServerInteraction.BattleTurn> turns = null,
        global::Sh.ServerInteraction.BattleStats stats = null) {
      this.result_ = result;
      this.initialState_ = initialState;
      this.attackerChanges_ = attackerChanges;
      // A caller's list is wrapped, not copied, so later changes to it show through TurnsList; a
      // null argument gives the shared empty collection.
      this.turns_ = turns == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.BattleTurn>() : new sco::ReadOnlyCollection<global::Sh.ServerInteraction.BattleTurn>(turns);
      this.stats_ = stats;
    }

    /// <summary>
    /// Tags decode as (field &lt;&lt; 3) | wire type: 8 is field 1 varint, and 18, 26, 34 and 42
    /// are fields 2 to 5, length-delimited. A repeated occurrence of a single message field
    /// replaces the earlier value.
    /// </summary>
    public BattleResult(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 8: { input.ReadEnum(ref result_); break; }
          case 18: { initialState_ = input.ReadMessage(global::Sh.ServerInteraction.BattleInitialState.DefaultInstance, extensionRegistry); break; }
          case 26: { attackerChanges_ = input.ReadMessage(global::Sh.ServerInteraction.BattleChanges.DefaultInstance, extensionRegistry); break; }
          case 34: { turns_ = input.ReadMessageArray<global::Sh.ServerInteraction.BattleTurn>(tag, global::Sh.ServerInteraction.BattleTurn.DefaultInstance, extensionRegistry); break; }
          case 42: { stats_ = input.ReadMessage(global::Sh.ServerInteraction.BattleStats.DefaultInstance, extensionRegistry); break; }
        }
      }
      // turns_ is still null if tag 34 never appeared, since this constructor has no initializer
      // for it.
      if (turns_ == null) {
        turns_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.BattleTurn>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new BattleResult(input, extensionRegistry);
    }

    public static BattleResult DefaultInstance { get { return defaultInstance; } }
    public override BattleResult DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.Settings.BattleResultType Result { get { return result_; } }
    public global::Sh.ServerInteraction.BattleInitialState InitialState { get { return initialState_; } }
    /// <summary>
    /// InitialState has no Has accessor, so callers test it against null directly.
    /// </summary>
    public bool HasAttackerChanges { get { return attackerChanges_ != null; } }
    public global::Sh.ServerInteraction.BattleChanges AttackerChanges { get { return attackerChanges_; } }
    public bool TurnsNullOrEmpty { get { return turns_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.ServerInteraction.BattleTurn> TurnsList { get { return turns_; } }
    public bool HasStats { get { return stats_ != null; } }
    public global::Sh.ServerInteraction.BattleStats Stats { get { return stats_; } }

    /// <summary>
    /// Only result is written unconditionally. Every message field is skipped when null, and turns
    /// are skipped when the list is empty.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteEnum(1, (int) result_, result_);
      if (initialState_ != null) { output.WriteMessage(2, initialState_); }
      if (attackerChanges_ != null) { output.WriteMessage(3, attackerChanges_); }
      if (turns_.Count > 0) { output.WriteMessageArray(4, turns_); }
      if (stats_ != null) { output.WriteMessage(5, stats_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeEnumSize(1, (int) result_);
      if (initialState_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(2, initialState_); }
      if (attackerChanges_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(3, attackerChanges_); }
      // One tagged message size per turn, so an empty list adds 0, matching WriteTo's guard.
      foreach (global::Sh.ServerInteraction.BattleTurn element in turns_) { size += pb::CodedOutputStream.ComputeMessageSize(4, element); }
      if (stats_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(5, stats_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    /// <summary>
    /// Turns are compared by index, so two results with the same turns in a different order are
    /// unequal.
    /// </summary>
    public override bool Equals(object obj) {
      BattleResult other = obj as BattleResult;
      if (other == null) return false;
      if (!result_.Equals(other.result_)) return false;
      if (!object.Equals(initialState_, other.initialState_)) return false;
      if (!object.Equals(attackerChanges_, other.attackerChanges_)) return false;
      if (turns_.Count != other.turns_.Count) return false;
      for (int ix = 0; ix < turns_.Count; ix++) { if (!object.Equals(turns_[ix], other.turns_[ix])) return false; }
      if (!object.Equals(stats_, other.stats_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("result", true, result_, writer);
      PrintField("initial_state", initialState_ != null, initialState_, writer);
      PrintField("attacker_changes", attackerChanges_ != null, attackerChanges_, writer);
      PrintField("turns", turns_, writer);
      PrintField("stats", stats_ != null, stats_, writer);
    }
  }
}

#endregion Designer generated code

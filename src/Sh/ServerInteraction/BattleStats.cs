/*
 * Wraps the per-unit statistics of a battle as one repeated field, field 1, holding
 * UnitBattleStats messages. Parsing reads tag 10 (field 1, length-delimited) and falls back to the
 * shared empty collection when that field never appears.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class BattleStats : pb::GeneratedMessageLite<BattleStats> {
    private static readonly BattleStats defaultInstance = new BattleStats();

    private sco::ReadOnlyCollection<global::Sh.ServerInteraction.UnitBattleStats> units_;

    private BattleStats() {
      units_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.UnitBattleStats>();
    }

    /// <summary>
    /// Wraps the caller's list without copying it; a null argument gives the shared empty
    /// collection.
    /// </summary>
    public BattleStats(
        scg::IList<global::Sh.ServerInteraction.UnitBattleStats> units = null) {
      this.units_ = units == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.UnitBattleStats>() : new sco::ReadOnlyCollection<global::Sh.ServerInteraction.UnitBattleStats>(units);
    }

    public BattleStats(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // The parsed list is assigned rather than appended; any other non-zero tag goes to
          // ParseUnknownField.
          case 10: { units_ = input.ReadMessageArray<global::Sh.ServerInteraction.UnitBattleStats>(tag, global::Sh.ServerInteraction.UnitBattleStats.DefaultInstance, extensionRegistry); break; }
        }
      }
      // Still null if tag 10 never appeared, because this constructor sets no initial value.
      if (units_ == null) {
        units_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.UnitBattleStats>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new BattleStats(input, extensionRegistry);
    }

    public static BattleStats DefaultInstance { get { return defaultInstance; } }
    public override BattleStats DefaultInstanceForType { get { return DefaultInstance; } }

    public bool UnitsNullOrEmpty { get { return units_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.ServerInteraction.UnitBattleStats> UnitsList { get { return units_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // An empty list writes nothing, so a BattleStats with no units serializes to zero bytes, and
      // CalcSerializedSize gives 0 for the same case.
      if (units_.Count > 0) { output.WriteMessageArray(1, units_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      foreach (global::Sh.ServerInteraction.UnitBattleStats element in units_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      BattleStats other = obj as BattleStats;
      if (other == null) return false;
      // Checks the counts first, then compares elements pairwise in order.
      if (units_.Count != other.units_.Count) return false;
      for (int ix = 0; ix < units_.Count; ix++) { if (!object.Equals(units_[ix], other.units_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("units", units_, writer);
    }
  }
}

#endregion Designer generated code

/*
 * Pairs an optional Character with a list of integer unit ids in an immutable message. Values come
 * from the value constructor or from a coded stream. WriteTo and SerializedSize encode the player
 * as field 1 and each unit id under field 2.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ClanWarSquadUnits : pb::GeneratedMessageLite<ClanWarSquadUnits> {
    private static readonly ClanWarSquadUnits defaultInstance = new ClanWarSquadUnits();

    private global::Sh.ServerInteraction.Character player_;
    /// <summary>
    /// This is never null after construction; an empty collection means no units.
    /// </summary>
    private sco::ReadOnlyCollection<int> unitIds_;

    private ClanWarSquadUnits() {
      unitIds_ = pb::ReadOnlyCollectionsCache.Get<int>();
    }

    public ClanWarSquadUnits(
        global::Sh.ServerInteraction.Character player = null,
        scg::IList<int> unitIds = null) {
      this.player_ = player;
      // The caller's list is wrapped without copying.
      this.unitIds_ = unitIds == null ? pb::ReadOnlyCollectionsCache.Get<int>() : new sco::ReadOnlyCollection<int>(unitIds);
    }

    public ClanWarSquadUnits(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 10: { player_ = input.ReadMessage(global::Sh.ServerInteraction.Character.DefaultInstance, extensionRegistry); break; }
          // Unit ids are accepted in two forms: unpacked (tag 16, one varint per tag) or packed
          // (tag 18, one length-delimited block). ReadInt32Array is given the tag so it can tell
          // the two forms apart.
          case 16:
          case 18: { unitIds_ = input.ReadInt32Array(tag); break; }
        }
      }
      // unitIds_ is still null when neither tag was read, so it gets the empty collection.
      if (unitIds_ == null) {
        unitIds_ = pb::ReadOnlyCollectionsCache.Get<int>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ClanWarSquadUnits(input, extensionRegistry);
    }

    public static ClanWarSquadUnits DefaultInstance { get { return defaultInstance; } }
    public override ClanWarSquadUnits DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.ServerInteraction.Character Player { get { return player_; } }
    public bool UnitIdsNullOrEmpty { get { return unitIds_.Count == 0; } }
    public sco::ReadOnlyCollection<int> UnitIdsList { get { return unitIds_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (player_ != null) { output.WriteMessage(1, player_); }
      if (unitIds_.Count > 0) { output.WriteInt32Array(2, unitIds_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      if (player_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, player_); }
      // A tag is counted for each id, so the ids are sized as unpacked: ids 5 and 300 cost (1 + 1)
      // + (1 + 2) = 5 bytes. WriteInt32Array must write the same layout for this size to hold.
      foreach (int element in unitIds_) { size += pb::CodedOutputStream.ComputeInt32Size(2, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ClanWarSquadUnits other = obj as ClanWarSquadUnits;
      if (other == null) return false;
      if (!object.Equals(player_, other.player_)) return false;
      if (unitIds_.Count != other.unitIds_.Count) return false;
      // Ids are compared by position, so reordered ids are not equal and duplicates count each
      // time.
      for (int ix = 0; ix < unitIds_.Count; ix++) { if (!object.Equals(unitIds_[ix], other.unitIds_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("player", player_ != null, player_, writer);
      PrintField("unit_ids", unitIds_, writer);
    }
  }
}

#endregion Designer generated code

/*
 * Holds an ordered list of int32 fighter stat values as repeated field 1 of a protobuf lite
 * message. The stream constructor accepts the field in both packed and unpacked encodings. Every
 * constructor leaves the values in a read-only collection, and an empty list shares a cached empty
 * one.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class MercenaryByFighterStat : pb::GeneratedMessageLite<MercenaryByFighterStat> {
    private static readonly MercenaryByFighterStat defaultInstance = new MercenaryByFighterStat();

    /// <summary>
    /// Order is kept, and it matters to Equals.
    /// </summary>
    private sco::ReadOnlyCollection<int> fighterStat_;

    private MercenaryByFighterStat() {
      fighterStat_ = pb::ReadOnlyCollectionsCache.Get<int>();
    }

    public MercenaryByFighterStat(
        scg::IList<int> fighterStat = null) {
      // The caller's list is wrapped without being copied, so later changes to it show through. A
      // null argument gives the cached empty collection.
      this.fighterStat_ = fighterStat == null ? pb::ReadOnlyCollectionsCache.Get<int>() : new sco::ReadOnlyCollection<int>(fighterStat);
    }

    public MercenaryByFighterStat(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 8 is one unpacked varint element, and tag 10 is a packed, length-delimited run.
          // ReadInt32Array receives the tag so it can tell which form it is reading.
          case 8:
          case 10: { fighterStat_ = input.ReadInt32Array(tag); break; }
        }
      }
      // The field is still null if neither tag appeared, because this constructor does not run the
      // private one.
      if (fighterStat_ == null) {
        fighterStat_ = pb::ReadOnlyCollectionsCache.Get<int>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new MercenaryByFighterStat(input, extensionRegistry);
    }

    public static MercenaryByFighterStat DefaultInstance { get { return defaultInstance; } }
    public override MercenaryByFighterStat DefaultInstanceForType { get { return DefaultInstance; } }

    public bool FighterStatNullOrEmpty { get { return fighterStat_.Count == 0; } }
    public sco::ReadOnlyCollection<int> FighterStatList { get { return fighterStat_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // An empty list writes nothing at all.
      if (fighterStat_.Count > 0) { output.WriteInt32Array(1, fighterStat_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Counts one tag byte per element plus that element's varint. For example, [1, 300] gives 2
      // + 3 = 5 bytes, while a single -1 gives 11 because negatives take 10 varint bytes.
      foreach (int element in fighterStat_) { size += pb::CodedOutputStream.ComputeInt32Size(1, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      MercenaryByFighterStat other = obj as MercenaryByFighterStat;
      if (other == null) return false;
      if (fighterStat_.Count != other.fighterStat_.Count) return false;
      // Values are compared pairwise in order, so [1, 2] and [2, 1] are unequal.
      for (int ix = 0; ix < fighterStat_.Count; ix++) { if (!object.Equals(fighterStat_[ix], other.fighterStat_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("fighter_stat", fighterStat_, writer);
    }
  }
}

#endregion Designer generated code

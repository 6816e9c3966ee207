/*
 * Holds the limits on squads entering a clan war point: an optional minimum throne grade, an
 * optional maximum number of units per squad, and a repeated list of squad restrictions, in
 * protocol buffer form. Both ints carry explicit has-flags, so a value set to zero is distinct
 * from an absent one. The non-parsing constructors never leave the list null. The parsing
 * constructor, WriteTo, CalcSerializedSize, Equals and PrintTo all consult the same flags and list
 * count, which keeps the computed size equal to the bytes written.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ClanWarPointRestrictions : pb::GeneratedMessageLite<ClanWarPointRestrictions> {
    private static readonly ClanWarPointRestrictions defaultInstance = new ClanWarPointRestrictions();

    private int minThroneGrade_;
    /// <summary>
    /// Set only when a value is supplied or read; it guards the writing, sizing, equality and
    /// printing of field 1.
    /// </summary>
    private bool hasMinThroneGrade;
    private int maxUnitsInSquad_;
    private bool hasMaxUnitsInSquad;
    private sco::ReadOnlyCollection<global::Sh.Settings.Restriction> squadRestrictions_;

    private ClanWarPointRestrictions() {
      squadRestrictions_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Restriction>();
    }

    /// <summary>
    /// A null argument leaves that field unset. Example: a minThroneGrade of 0 sets the flag and
    /// later writes field 1 as 2 bytes, while null writes nothing.
    /// </summary>
    public ClanWarPointRestrictions(
        int? minThroneGrade = null,
        int? maxUnitsInSquad = null,
        scg::IList<global::Sh.Settings.Restriction> squadRestrictions = null) {
      if (minThroneGrade != null) {
        this.minThroneGrade_ = minThroneGrade.Value;
        this.hasMinThroneGrade = true;
      }
      if (maxUnitsInSquad != null) {
        this.maxUnitsInSquad_ = maxUnitsInSquad.Value;
        this.hasMaxUnitsInSquad = true;
      }
      // ReadOnlyCollection wraps the supplied list rather than copying it, and a null list becomes
      // the cached collection.
      this.squadRestrictions_ = squadRestrictions == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Restriction>() : new sco::ReadOnlyCollection<global::Sh.Settings.Restriction>(squadRestrictions);
    }

    public ClanWarPointRestrictions(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tags 8 and 16 are fields 1 and 2 as varints, and each sets its has-flag from the value
          // that ReadInt32 returns; tag 26 is field 3, with the length-delimited wire type.
          case 8: { hasMinThroneGrade = input.ReadInt32(out minThroneGrade_); break; }
          case 16: { hasMaxUnitsInSquad = input.ReadInt32(out maxUnitsInSquad_); break; }
          case 26: { squadRestrictions_ = input.ReadMessageArray<global::Sh.Settings.Restriction>(tag, global::Sh.Settings.Restriction.DefaultInstance, extensionRegistry); break; }
        }
      }
      // This constructor does not run the private one, so when no tag 26 was read the list is
      // still null here. The cached collection fills it before Count is read elsewhere.
      if (squadRestrictions_ == null) {
        squadRestrictions_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Restriction>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ClanWarPointRestrictions(input, extensionRegistry);
    }

    public static ClanWarPointRestrictions DefaultInstance { get { return defaultInstance; } }
    public override ClanWarPointRestrictions DefaultInstanceForType { get { return DefaultInstance; } }

    public bool HasMinThroneGrade { get { return hasMinThroneGrade; } }
    public int MinThroneGrade { get { return minThroneGrade_; } }
    public bool HasMaxUnitsInSquad { get { return hasMaxUnitsInSquad; } }
    public int MaxUnitsInSquad { get { return maxUnitsInSquad_; } }
    public bool SquadRestrictionsNullOrEmpty { get { return squadRestrictions_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.Restriction> SquadRestrictionsList { get { return squadRestrictions_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasMinThroneGrade) { output.WriteInt32(1, minThroneGrade_); }
      if (hasMaxUnitsInSquad) { output.WriteInt32(2, maxUnitsInSquad_); }
      if (squadRestrictions_.Count > 0) { output.WriteMessageArray(3, squadRestrictions_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Example: with only maxUnitsInSquad set to 5 and an empty list, the size is 1 tag byte plus 1
    /// varint byte, which is 2 bytes. Each restriction adds its own tag, length and body.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      if (hasMinThroneGrade) { size += pb::CodedOutputStream.ComputeInt32Size(1, minThroneGrade_); }
      if (hasMaxUnitsInSquad) { size += pb::CodedOutputStream.ComputeInt32Size(2, maxUnitsInSquad_); }
      foreach (global::Sh.Settings.Restriction element in squadRestrictions_) { size += pb::CodedOutputStream.ComputeMessageSize(3, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ClanWarPointRestrictions other = obj as ClanWarPointRestrictions;
      if (other == null) return false;
      // An unset value and a value set to 0 compare unequal, even though both getters return 0;
      // when both values are set, they are compared directly.
      if (hasMinThroneGrade != other.hasMinThroneGrade || hasMinThroneGrade && !minThroneGrade_.Equals(other.minThroneGrade_)) return false;
      if (hasMaxUnitsInSquad != other.hasMaxUnitsInSquad || hasMaxUnitsInSquad && !maxUnitsInSquad_.Equals(other.maxUnitsInSquad_)) return false;
      // The list comparison is ordered and goes element by element once the counts match.
      if (squadRestrictions_.Count != other.squadRestrictions_.Count) return false;
      for (int ix = 0; ix < squadRestrictions_.Count; ix++) { if (!object.Equals(squadRestrictions_[ix], other.squadRestrictions_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("min_throne_grade", hasMinThroneGrade, minThroneGrade_, writer);
      PrintField("max_units_in_squad", hasMaxUnitsInSquad, maxUnitsInSquad_, writer);
      PrintField("squad_restrictions", squadRestrictions_, writer);
    }
  }
}

#endregion Designer generated code

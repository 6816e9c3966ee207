/*
 * Holds two read-only lists of shop entries, one keyed by fighter stat and one by throne, as an
 * immutable protocol buffer lite message. Values come in through either the optional-argument
 * constructor or the stream constructor. The stream constructor reads tag by tag until the input
 * ends, and after that the lists are only read. WriteTo and CalcSerializedSize walk the same
 * fields in the same order and must stay in step. Equals compares both lists element by element.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CrusadeBattleShopSettings : pb::GeneratedMessageLite<CrusadeBattleShopSettings> {
    /// <summary>
    /// Shared empty instance built by the private constructor; DefaultInstance and
    /// DefaultInstanceForType both return it.
    /// </summary>
    private static readonly CrusadeBattleShopSettings defaultInstance = new CrusadeBattleShopSettings();

    private sco::ReadOnlyCollection<global::Sh.Settings.MercenaryByFighterStat> mercenariesByFighterStats_;
    private sco::ReadOnlyCollection<global::Sh.Settings.SpellsByThrone> spellsByThrones_;

    /// <summary>
    /// Used only for the default instance; both lists start as the cached empty collections, so
    /// Count is never called on null.
    /// </summary>
    private CrusadeBattleShopSettings() {
      mercenariesByFighterStats_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.MercenaryByFighterStat>();
      spellsByThrones_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.SpellsByThrone>();
    }

    public CrusadeBattleShopSettings(
        scg::IList<global::Sh.Settings.MercenaryByFighterStat> mercenariesByFighterStats = null,
        scg::IList<global::Sh.Settings.SpellsByThrone> spellsByThrones = null) {
      // ReadOnlyCollection wraps the caller's list without copying it, so later changes to that
      // list show through here; a null argument becomes the cached empty collection.
      this.mercenariesByFighterStats_ = mercenariesByFighterStats == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.MercenaryByFighterStat>() : new sco::ReadOnlyCollection<global::Sh.Settings.MercenaryByFighterStat>(mercenariesByFighterStats);
      this.spellsByThrones_ = spellsByThrones == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.SpellsByThrone>() : new sco::ReadOnlyCollection<global::Sh.Settings.SpellsByThrone>(spellsByThrones);
    }

    public CrusadeBattleShopSettings(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      // Each tag packs the field number and wire type as (field << 3) | type: 10 is field 1 and 18
      // is field 2, both type 2, a length-delimited embedded message.
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
            // A tag of zero would mean field number zero, which the wire format forbids, so the
            // parse fails here.
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag ends this message when it is read as a group; the method returns at
            // once, before the empty-list fallbacks after the loop.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            // Unrecognized fields are handed to ParseUnknownField rather than failing the parse.
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          case 10: { mercenariesByFighterStats_ = input.ReadMessageArray<global::Sh.Settings.MercenaryByFighterStat>(tag, global::Sh.Settings.MercenaryByFighterStat.DefaultInstance, extensionRegistry); break; }
          case 18: { spellsByThrones_ = input.ReadMessageArray<global::Sh.Settings.SpellsByThrone>(tag, global::Sh.Settings.SpellsByThrone.DefaultInstance, extensionRegistry); break; }
        }
      }
      // This constructor never initializes the lists, so a field absent from the input would leave
      // null; swapping in the empty collection keeps the Count-based members below from throwing.
      if (mercenariesByFighterStats_ == null) {
        mercenariesByFighterStats_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.MercenaryByFighterStat>();
      }
      if (spellsByThrones_ == null) {
        spellsByThrones_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.SpellsByThrone>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new CrusadeBattleShopSettings(input, extensionRegistry);
    }

    public static CrusadeBattleShopSettings DefaultInstance { get { return defaultInstance; } }
    public override CrusadeBattleShopSettings DefaultInstanceForType { get { return DefaultInstance; } }

    /// <summary>
    /// Tests only Count and relies on the list having been set to a non-null collection by a
    /// constructor.
    /// </summary>
    public bool MercenariesByFighterStatsNullOrEmpty { get { return mercenariesByFighterStats_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.MercenaryByFighterStat> MercenariesByFighterStatsList { get { return mercenariesByFighterStats_; } }
    public bool SpellsByThronesNullOrEmpty { get { return spellsByThrones_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.SpellsByThrone> SpellsByThronesList { get { return spellsByThrones_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Empty lists are skipped, so a message with both lists empty writes zero bytes; each
      // element goes out under field 1 or 2 with a length prefix.
      if (mercenariesByFighterStats_.Count > 0) { output.WriteMessageArray(1, mercenariesByFighterStats_); }
      if (spellsByThrones_.Count > 0) { output.WriteMessageArray(2, spellsByThrones_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Must match WriteTo: an empty list adds nothing here, mirroring the Count > 0 guards there.
      foreach (global::Sh.Settings.MercenaryByFighterStat element in mercenariesByFighterStats_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      foreach (global::Sh.Settings.SpellsByThrone element in spellsByThrones_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
      return size;
    }

    /// <summary>
    /// Every instance hashes to 0, which stays consistent with Equals because equal messages always
    /// share that hash.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      CrusadeBattleShopSettings other = obj as CrusadeBattleShopSettings;
      if (other == null) return false;
      // The lists are compared in order, so the same elements in a different order make the
      // messages unequal.
      if (mercenariesByFighterStats_.Count != other.mercenariesByFighterStats_.Count) return false;
      for (int ix = 0; ix < mercenariesByFighterStats_.Count; ix++) { if (!object.Equals(mercenariesByFighterStats_[ix], other.mercenariesByFighterStats_[ix])) return false; }
      if (spellsByThrones_.Count != other.spellsByThrones_.Count) return false;
      for (int ix = 0; ix < spellsByThrones_.Count; ix++) { if (!object.Equals(spellsByThrones_[ix], other.spellsByThrones_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("mercenaries_by_fighter_stats", mercenariesByFighterStats_, writer);
      PrintField("spells_by_thrones", spellsByThrones_, writer);
    }
  }
}

#endregion Designer generated code

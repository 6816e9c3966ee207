/*
 * Defines the TrophySettings message, which holds two ordered lists: Trophy entries and Pedestal
 * entries. The lists are filled from constructor arguments or from repeated fields 1 and 2 of a
 * coded input stream. Each element is parsed from its type's DefaultInstance. Both lists are kept
 * non-null so that the NullOrEmpty properties, writing, sizing and equality can read Count
 * directly. WriteTo and CalcSerializedSize follow the same field order and skip rules.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TrophySettings : pb::GeneratedMessageLite<TrophySettings> {
    private static readonly TrophySettings defaultInstance = new TrophySettings();

    private sco::ReadOnlyCollection<global::Sh.Settings.Trophy> trophies_;
    private sco::ReadOnlyCollection<global::Sh.Settings.Pedestal> pedestals_;

    /// <summary>
    /// Backs defaultInstance. It starts both lists from the cache so the prototype also keeps the
    /// non-null rule.
    /// </summary>
    private TrophySettings() {
      trophies_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Trophy>();
      pedestals_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Pedestal>();
    }

    /// <summary>
    /// Omitting either list, or passing null, gives the cached collection. A supplied list is
    /// wrapped without being copied, so later edits to it show through.
    /// </summary>
    public TrophySettings(
        scg::IList<global::Sh.Settings.Trophy> trophies = null,
        scg::IList<global::Sh.Settings.Pedestal> pedestals = null) {
      this.trophies_ = trophies == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Trophy>() : new sco::ReadOnlyCollection<global::Sh.Settings.Trophy>(trophies);
      this.pedestals_ = pedestals == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Pedestal>() : new sco::ReadOnlyCollection<global::Sh.Settings.Pedestal>(pedestals);
    }

    public TrophySettings(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // 10 = (1 << 3) | 2 and 18 = (2 << 3) | 2 are fields 1 and 2, both length-delimited.
          // Each call's result replaces the whole list.
          case 10: { trophies_ = input.ReadMessageArray<global::Sh.Settings.Trophy>(tag, global::Sh.Settings.Trophy.DefaultInstance, extensionRegistry); break; }
          case 18: { pedestals_ = input.ReadMessageArray<global::Sh.Settings.Pedestal>(tag, global::Sh.Settings.Pedestal.DefaultInstance, extensionRegistry); break; }
        }
      }
      // A stream that lacks field 1 or field 2 leaves that list null, so it is replaced here to
      // keep the non-null rule.
      if (trophies_ == null) {
        trophies_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Trophy>();
      }
      if (pedestals_ == null) {
        pedestals_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Pedestal>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new TrophySettings(input, extensionRegistry);
    }

    public static TrophySettings DefaultInstance { get { return defaultInstance; } }
    public override TrophySettings DefaultInstanceForType { get { return DefaultInstance; } }

    public bool TrophiesNullOrEmpty { get { return trophies_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.Trophy> TrophiesList { get { return trophies_; } }
    public bool PedestalsNullOrEmpty { get { return pedestals_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.Pedestal> PedestalsList { get { return pedestals_; } }

    /// <summary>
    /// An empty list writes nothing, so a settings object with no trophies and no pedestals
    /// serializes to zero bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (trophies_.Count > 0) { output.WriteMessageArray(1, trophies_); }
      if (pedestals_.Count > 0) { output.WriteMessageArray(2, pedestals_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      foreach (global::Sh.Settings.Trophy element in trophies_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      foreach (global::Sh.Settings.Pedestal element in pedestals_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    /// <summary>
    /// Both lists must match in length and in element order. Elements are compared with their own
    /// Equals, so Trophy entries compare by id.
    /// </summary>
    public override bool Equals(object obj) {
      TrophySettings other = obj as TrophySettings;
      if (other == null) return false;
      if (trophies_.Count != other.trophies_.Count) return false;
      for (int ix = 0; ix < trophies_.Count; ix++) { if (!object.Equals(trophies_[ix], other.trophies_[ix])) return false; }
      if (pedestals_.Count != other.pedestals_.Count) return false;
      for (int ix = 0; ix < pedestals_.Count; ix++) { if (!object.Equals(pedestals_[ix], other.pedestals_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("trophies", trophies_, writer);
      PrintField("pedestals", pedestals_, writer);
    }
  }
}

#endregion Designer generated code

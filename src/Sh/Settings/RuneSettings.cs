/*
 * Bundles the rune catalogue: a list of Rune messages as field 1 and a list of
 * RuneTransformationGroup messages as field 2. Every constructor leaves both lists non-null,
 * falling back to a cached empty read-only collection. That lets the NullOrEmpty properties,
 * WriteTo, CalcSerializedSize and Equals use Count directly. Lists are written only when non-empty
 * and compared element by element, in order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class RuneSettings : pb::GeneratedMessageLite<RuneSettings> {
    private static readonly RuneSettings defaultInstance = new RuneSettings();

    private sco::ReadOnlyCollection<global::Sh.Settings.Rune> runes_;
    private sco::ReadOnlyCollection<global::Sh.Settings.RuneTransformationGroup> groups_;

    private RuneSettings() {
      runes_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Rune>();
      groups_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.RuneTransformationGroup>();
    }

    public RuneSettings(
        scg::IList<global::Sh.Settings.Rune> runes = null,
        scg::IList<global::Sh.Settings.RuneTransformationGroup> groups = null) {
      // ReadOnlyCollection wraps the caller's list without copying it, so later changes to that
      // list show through this message.
      this.runes_ = runes == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Rune>() : new sco::ReadOnlyCollection<global::Sh.Settings.Rune>(runes);
      this.groups_ = groups == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.RuneTransformationGroup>() : new sco::ReadOnlyCollection<global::Sh.Settings.RuneTransformationGroup>(groups);
    }

    /// <summary>
    /// Tags 10 and 18 are fields 1 and 2 with the length-delimited wire type. Each occurrence
    /// assigns the returned collection, so a list read at a later tag 10 replaces the one read
    /// earlier rather than being appended to it.
    /// </summary>
    public RuneSettings(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 10: { runes_ = input.ReadMessageArray<global::Sh.Settings.Rune>(tag, global::Sh.Settings.Rune.DefaultInstance, extensionRegistry); break; }
          case 18: { groups_ = input.ReadMessageArray<global::Sh.Settings.RuneTransformationGroup>(tag, global::Sh.Settings.RuneTransformationGroup.DefaultInstance, extensionRegistry); break; }
        }
      }
      // This constructor never initializes the lists itself, so a stream without tag 10 or 18
      // leaves them null until these fallbacks run.
      if (runes_ == null) {
        runes_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Rune>();
      }
      if (groups_ == null) {
        groups_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.RuneTransformationGroup>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new RuneSettings(input, extensionRegistry);
    }

    public static RuneSettings DefaultInstance { get { return defaultInstance; } }
    public override RuneSettings DefaultInstanceForType { get { return DefaultInstance; } }

    /// <summary>
    /// runes_ is never null after construction, so an empty list is the only case this reports.
    /// </summary>
    public bool RunesNullOrEmpty { get { return runes_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.Rune> RunesList { get { return runes_; } }
    public bool GroupsNullOrEmpty { get { return groups_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.RuneTransformationGroup> GroupsList { get { return groups_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // An empty list writes nothing, matching CalcSerializedSize, whose loop then adds zero.
      if (runes_.Count > 0) { output.WriteMessageArray(1, runes_); }
      if (groups_.Count > 0) { output.WriteMessageArray(2, groups_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Each element adds its tag, a length prefix and its body; a rune with ids 3 and 7 costs 1 +
      // 1 + 4 = 6 bytes.
      foreach (global::Sh.Settings.Rune element in runes_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      foreach (global::Sh.Settings.RuneTransformationGroup element in groups_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      RuneSettings other = obj as RuneSettings;
      if (other == null) return false;
      if (runes_.Count != other.runes_.Count) return false;
      // Order matters: the same runes in a different order compare unequal.
      for (int ix = 0; ix < runes_.Count; ix++) { if (!object.Equals(runes_[ix], other.runes_[ix])) return false; }
      if (groups_.Count != other.groups_.Count) return false;
      for (int ix = 0; ix < groups_.Count; ix++) { if (!object.Equals(groups_[ix], other.groups_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("runes", runes_, writer);
      PrintField("groups", groups_, writer);
    }
  }
}

#endregion Designer generated code

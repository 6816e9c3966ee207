/*
 * Carries an ordered list of PlayerBackGroup messages as one repeated field 1. The list is held as
 * a read-only collection that a constructor sets once and GroupsList exposes. WriteTo,
 * CalcSerializedSize, Equals and PrintTo each walk the list in order. When no list is given, the
 * collection from ReadOnlyCollectionsCache takes its place, so readers can test Count instead of
 * null.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class PlayerBack : pb::GeneratedMessageLite<PlayerBack> {
    private static readonly PlayerBack defaultInstance = new PlayerBack();

    private sco::ReadOnlyCollection<global::Sh.Settings.PlayerBackGroup> groups_;

    private PlayerBack() {
      groups_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.PlayerBackGroup>();
    }

    public PlayerBack(
        scg::IList<global::Sh.Settings.PlayerBackGroup> groups = null) {
      // Wraps the caller's list rather than copying it, so later edits to that list show through
      // this message. Passing null selects the cached collection instead.
      this.groups_ = groups == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.PlayerBackGroup>() : new sco::ReadOnlyCollection<global::Sh.Settings.PlayerBackGroup>(groups);
    }

    public PlayerBack(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1, length-delimited. Each time this tag is reached, groups_ is
          // replaced by the collection ReadMessageArray returns, with elements built against
          // PlayerBackGroup.DefaultInstance.
          case 10: { groups_ = input.ReadMessageArray<global::Sh.Settings.PlayerBackGroup>(tag, global::Sh.Settings.PlayerBackGroup.DefaultInstance, extensionRegistry); break; }
        }
      }
      // If the loop ends without any group, groups_ is still null here. It then gets the cached
      // collection so that Count can be read.
      if (groups_ == null) {
        groups_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.PlayerBackGroup>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new PlayerBack(input, extensionRegistry);
    }

    public static PlayerBack DefaultInstance { get { return defaultInstance; } }
    public override PlayerBack DefaultInstanceForType { get { return DefaultInstance; } }

    public bool GroupsNullOrEmpty { get { return groups_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.PlayerBackGroup> GroupsList { get { return groups_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // An empty list writes nothing. CalcSerializedSize also adds nothing for it, so
      // SerializedSize is 0 for an empty PlayerBack.
      if (groups_.Count > 0) { output.WriteMessageArray(1, groups_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      foreach (global::Sh.Settings.PlayerBackGroup element in groups_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      PlayerBack other = obj as PlayerBack;
      if (other == null) return false;
      if (groups_.Count != other.groups_.Count) return false;
      // Lists are equal only when they have the same length and pairwise equal elements in the
      // same order, so [a, b] differs from [b, a].
      for (int ix = 0; ix < groups_.Count; ix++) { if (!object.Equals(groups_[ix], other.groups_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("groups", groups_, writer);
    }
  }
}

#endregion Designer generated code

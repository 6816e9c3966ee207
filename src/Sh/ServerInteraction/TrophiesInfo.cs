/*
 * Wraps a list of TrophyEntry messages as one read-only message with a single repeated field. It
 * is built from a caller list or parsed from a stream, and the list is written only when it is
 * non-empty, so an empty list produces zero bytes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TrophiesInfo : pb::GeneratedMessageLite<TrophiesInfo> {
    private static readonly TrophiesInfo defaultInstance = new TrophiesInfo();
    static TrophiesInfo() {
      object.ReferenceEquals(global::Sh.ServerInteraction.CommandResponses.Descriptor, null);
    }

    /// <summary>
    /// A read-only view; the message has no setters.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.ServerInteraction.TrophyEntry> trophies_;

    private TrophiesInfo() {
      trophies_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.TrophyEntry>();
    }

    public TrophiesInfo(
        scg::IList<global::Sh.ServerInteraction.TrophyEntry> trophies = null) {
      // A null argument takes the cached collection; any other list is wrapped without being
      // copied.
      this.trophies_ = trophies == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.TrophyEntry>() : new sco::ReadOnlyCollection<global::Sh.ServerInteraction.TrophyEntry>(trophies);
    }

    /// <summary>
    /// Parses until the end of input; tag 0 throws, an end-group tag returns early, and other tags
    /// go to ParseUnknownField.
    /// </summary>
    public TrophiesInfo(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // 10 is field 1, length-delimited; a later run of this tag replaces the stored list.
          case 10: { trophies_ = input.ReadMessageArray<global::Sh.ServerInteraction.TrophyEntry>(tag, global::Sh.ServerInteraction.TrophyEntry.DefaultInstance, extensionRegistry); break; }
        }
      }
      // This constructor does not chain to the private one, so the field is null if tag 10 never
      // appeared and gets the cached collection here.
      if (trophies_ == null) {
        trophies_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.TrophyEntry>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new TrophiesInfo(input, extensionRegistry);
    }

    public static TrophiesInfo DefaultInstance { get { return defaultInstance; } }
    public override TrophiesInfo DefaultInstanceForType { get { return DefaultInstance; } }

    /// <summary>
    /// Checks only Count, so trophies_ must already be non-null.
    /// </summary>
    public bool TrophiesNullOrEmpty { get { return trophies_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.ServerInteraction.TrophyEntry> TrophiesList { get { return trophies_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (trophies_.Count > 0) { output.WriteMessageArray(1, trophies_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Each entry is counted with its own tag and length prefix, and an empty list contributes 0.
      foreach (global::Sh.ServerInteraction.TrophyEntry element in trophies_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    /// <summary>
    /// Order-sensitive, element-by-element comparison of the two lists.
    /// </summary>
    public override bool Equals(object obj) {
      TrophiesInfo other = obj as TrophiesInfo;
      if (other == null) return false;
      if (trophies_.Count != other.trophies_.Count) return false;
      for (int ix = 0; ix < trophies_.Count; ix++) { if (!object.Equals(trophies_[ix], other.trophies_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("trophies", trophies_, writer);
    }
  }
}

#endregion Designer generated code

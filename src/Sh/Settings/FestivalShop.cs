/*
 * Describes a festival shop as an immutable protocol-buffer message: an integer id, an optional
 * FestivalShopVisual and an ordered list of FestivalShopGroup entries. The stream constructor
 * reads fields 1 to 3 and substitutes a cached empty list when no groups were read. WriteTo always
 * emits the id, while the visual settings and the groups are emitted only when present or
 * non-empty. CalcSerializedSize applies the same conditions so the precomputed size matches the
 * output. Equals compares the id, the visual settings with null allowed on both sides, and then
 * the groups in order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class FestivalShop : pb::GeneratedMessageLite<FestivalShop> {
    /// <summary>
    /// Shared empty instance: id 0, no visual settings and an empty group list.
    /// </summary>
    private static readonly FestivalShop defaultInstance = new FestivalShop();
    static FestivalShop() {
      object.ReferenceEquals(global::Sh.Settings.Proto.FestivalShop.Descriptor, null);
    }

    private int id_;
    /// <summary>
    /// Null means absent; there is no separate presence flag, so VisualSettings returns null in
    /// that case.
    /// </summary>
    private global::Sh.Settings.FestivalShopVisual visualSettings_;
    private sco::ReadOnlyCollection<global::Sh.Settings.FestivalShopGroup> groups_;

    private FestivalShop() {
      groups_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FestivalShopGroup>();
    }

    public FestivalShop(
        int id = 0,
        global::Sh.Settings.FestivalShopVisual visualSettings = null,
        scg::IList<global::Sh.Settings.FestivalShopGroup> groups = null) {
      this.id_ = id;
      this.visualSettings_ = visualSettings;
      // Null becomes the cached empty collection; a non-null list is wrapped, not copied.
      this.groups_ = groups == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FestivalShopGroup>() : new sco::ReadOnlyCollection<global::Sh.Settings.FestivalShopGroup>(groups);
    }

    public FestivalShop(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 8: { input.ReadInt32(out id_); break; }
          // Tag 18, field 2: if the field occurs more than once, each read replaces the previous
          // reference.
          case 18: { visualSettings_ = input.ReadMessage(global::Sh.Settings.FestivalShopVisual.DefaultInstance, extensionRegistry); break; }
          // Tag 26 is (3 << 3) | 2: field 3 as length-delimited group messages.
          case 26: { groups_ = input.ReadMessageArray<global::Sh.Settings.FestivalShopGroup>(tag, global::Sh.Settings.FestivalShopGroup.DefaultInstance, extensionRegistry); break; }
        }
      }
      // The stream constructor skips the private constructor, so groups_ is null here when field 3
      // was missing.
      if (groups_ == null) {
        groups_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FestivalShopGroup>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new FestivalShop(input, extensionRegistry);
    }

    public static FestivalShop DefaultInstance { get { return defaultInstance; } }
    public override FestivalShop DefaultInstanceForType { get { return DefaultInstance; } }

    public int Id { get { return id_; } }
    public global::Sh.Settings.FestivalShopVisual VisualSettings { get { return visualSettings_; } }
    public bool GroupsNullOrEmpty { get { return groups_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.FestivalShopGroup> GroupsList { get { return groups_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, id_);
      // Null settings are left out entirely, so a parsed copy also has null VisualSettings.
      if (visualSettings_ != null) { output.WriteMessage(2, visualSettings_); }
      if (groups_.Count > 0) { output.WriteMessageArray(3, groups_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
      // Each group is counted with its tag and length prefix; with no groups and no visual
      // settings, id 7 gives a total of 2 bytes.
      if (visualSettings_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(2, visualSettings_); }
      foreach (global::Sh.Settings.FestivalShopGroup element in groups_) { size += pb::CodedOutputStream.ComputeMessageSize(3, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      FestivalShop other = obj as FestivalShop;
      if (other == null) return false;
      if (!id_.Equals(other.id_)) return false;
      // object.Equals treats two nulls as equal and a null against a non-null as unequal.
      if (!object.Equals(visualSettings_, other.visualSettings_)) return false;
      if (groups_.Count != other.groups_.Count) return false;
      for (int ix = 0; ix < groups_.Count; ix++) { if (!object.Equals(groups_[ix], other.groups_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
      // The visual settings are printed only when present; the id is always printed.
      PrintField("visual_settings", visualSettings_ != null, visualSettings_, writer);
      PrintField("groups", groups_, writer);
    }
  }
}

#endregion Designer generated code

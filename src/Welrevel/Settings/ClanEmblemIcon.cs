/*
 * Holds an int id and a read-only list of ints named clan colors, stored as fields 1 and 2 of a
 * protocol buffers message. The constructors replace an absent list with the shared empty
 * collection from ReadOnlyCollectionsCache. That lets WriteTo, ClanColorsNullOrEmpty,
 * CalcSerializedSize and Equals read Count or enumerate the list without a null check.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Welrevel.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ClanEmblemIcon : pb::GeneratedMessageLite<ClanEmblemIcon> {
    private static readonly ClanEmblemIcon defaultInstance = new ClanEmblemIcon();

    private int id_;
    private sco::ReadOnlyCollection<int> clanColors_;

    private ClanEmblemIcon() {
      // Used only for the default instance, which therefore has id 0 and the cached empty list.
      clanColors_ = pb::ReadOnlyCollectionsCache.Get<int>();
    }

    public ClanEmblemIcon(
        int id = 0,
        scg::IList<int> clanColors = null) {
      this.id_ = id;
      // A null argument becomes the cached empty list. A given list is wrapped by
      // ReadOnlyCollection, which is a view rather than a copy, so later changes to the caller's
      // IList show through.
      this.clanColors_ = clanColors == null ? pb::ReadOnlyCollectionsCache.Get<int>() : new sco::ReadOnlyCollection<int>(clanColors);
    }

    /// <summary>
    /// Field 2 accepts two tags. Tag 16 carries one varint per tag, and tag 18 carries a
    /// length-prefixed packed run. Both go to ReadInt32Array, and its result replaces the field
    /// each time either tag appears.
    /// </summary>
    public ClanEmblemIcon(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 16:
          case 18: { clanColors_ = input.ReadInt32Array(tag); break; }
        }
      }
      // If neither tag 16 nor tag 18 appeared, the field is still null at this point, so it gets
      // the shared empty list.
      if (clanColors_ == null) {
        clanColors_ = pb::ReadOnlyCollectionsCache.Get<int>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ClanEmblemIcon(input, extensionRegistry);
    }

    public static ClanEmblemIcon DefaultInstance { get { return defaultInstance; } }
    public override ClanEmblemIcon DefaultInstanceForType { get { return DefaultInstance; } }

    public int Id { get { return id_; } }
    public bool ClanColorsNullOrEmpty { get { return clanColors_.Count == 0; } }
    public sco::ReadOnlyCollection<int> ClanColorsList { get { return clanColors_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, id_);
      // An empty list writes nothing for field 2. A reader then sees no field 2 and falls back to
      // the empty collection, so the round trip keeps the list empty.
      if (clanColors_.Count > 0) { output.WriteInt32Array(2, clanColors_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Counts a field-2 tag for every element. For id 0 and colors {1, 300} the size is 2 + 2 + 3 =
    /// 7 bytes, because 300 needs a two-byte varint.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
      foreach (int element in clanColors_) { size += pb::CodedOutputStream.ComputeInt32Size(2, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ClanEmblemIcon other = obj as ClanEmblemIcon;
      if (other == null) return false;
      if (!id_.Equals(other.id_)) return false;
      if (clanColors_.Count != other.clanColors_.Count) return false;
      // Elements are compared by position, so {1, 2} and {2, 1} are unequal.
      for (int ix = 0; ix < clanColors_.Count; ix++) { if (!object.Equals(clanColors_[ix], other.clanColors_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
      // This PrintField overload takes the list itself and has no presence flag.
      PrintField("clan_colors", clanColors_, writer);
    }
  }
}

#endregion Designer generated code

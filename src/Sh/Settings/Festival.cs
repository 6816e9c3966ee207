/*
 * Holds an integer id and an ordered, read-only list of FestivalContent entries as an immutable
 * protocol-buffer message. An instance is built either from values, where the caller's list is
 * wrapped, or from a coded stream, where field 1 is read as the id and field 2 as nested
 * FestivalContent messages. WriteTo and CalcSerializedSize must walk the same fields under the
 * same conditions so that the size reported before writing matches the bytes written. Equals
 * compares the id and then the content list element by element.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Festival : pb::GeneratedMessageLite<Festival> {
    /// <summary>
    /// Shared empty instance behind DefaultInstance; the private constructor gives it the cached
    /// empty list, so its Id is 0 and its ContentList is empty but never null.
    /// </summary>
    private static readonly Festival defaultInstance = new Festival();
    /// <summary>
    /// Reading Descriptor forces the type initializer of Sh.Settings.Proto.Festival to run before
    /// any Festival is used; the comparison result itself is discarded.
    /// </summary>
    static Festival() {
      object.ReferenceEquals(global::Sh.Settings.Proto.Festival.Descriptor, null);
    }

    private int id_;
    private sco::ReadOnlyCollection<global::Sh.Settings.FestivalContent> content_;

    private Festival() {
      content_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FestivalContent>();
    }

    public Festival(
        int id = 0,
        scg::IList<global::Sh.Settings.FestivalContent> content = null) {
      this.id_ = id;
      // A null list becomes the shared cached empty collection; otherwise the caller's list is
      // wrapped, not copied, so later changes to that list show through ContentList.
      this.content_ = content == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FestivalContent>() : new sco::ReadOnlyCollection<global::Sh.Settings.FestivalContent>(content);
    }

    public Festival(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      // Loops until ReadTag reports no more tags; each tag packs the field number and wire type as
      // (field << 3) | type.
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
            // Tag 0 would mean field number 0, which the wire format never uses, so parsing stops
            // with an exception.
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          // 8 is (1 << 3) | 0: field 1 as a varint.
          case 8: { input.ReadInt32(out id_); break; }
          // 18 is (2 << 3) | 2: field 2 as a length-delimited nested message.
          case 18: { content_ = input.ReadMessageArray<global::Sh.Settings.FestivalContent>(tag, global::Sh.Settings.FestivalContent.DefaultInstance, extensionRegistry); break; }
        }
      }
      // This constructor does not run the private one, so content_ is still null when field 2
      // never appeared; the fallback keeps Count calls elsewhere from failing.
      if (content_ == null) {
        content_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FestivalContent>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new Festival(input, extensionRegistry);
    }

    public static Festival DefaultInstance { get { return defaultInstance; } }
    public override Festival DefaultInstanceForType { get { return DefaultInstance; } }

    public int Id { get { return id_; } }
    public bool ContentNullOrEmpty { get { return content_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.FestivalContent> ContentList { get { return content_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // The id is written even when it is 0, so an empty instance still serializes to two bytes.
      output.WriteInt32(1, id_);
      if (content_.Count > 0) { output.WriteMessageArray(2, content_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Example: id 5 costs one tag byte plus one varint byte, 2 bytes; a negative id costs 1 + 10
      // = 11 bytes.
      size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
      foreach (global::Sh.Settings.FestivalContent element in content_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
      return size;
    }

    /// <summary>
    /// Every instance hashes to 0, so any two instances that Equals calls equal also share a hash.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      Festival other = obj as Festival;
      if (other == null) return false;
      if (!id_.Equals(other.id_)) return false;
      if (content_.Count != other.content_.Count) return false;
      // Order matters: the same entries in a different order make the messages unequal.
      for (int ix = 0; ix < content_.Count; ix++) { if (!object.Equals(content_[ix], other.content_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
      PrintField("content", content_, writer);
    }
  }
}

#endregion Designer generated code

/*
 * Immutable protocol buffer message holding a repeated embedded-message field 1 whose elements are
 * Collection messages. Parsing builds each element from the stream. WriteTo, CalcSerializedSize,
 * Equals and PrintTo walk the list in order and defer to each Collection for its own bytes,
 * equality and text. CollectionSet in turn nests these groups.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Welrevel.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CollectionGroup : pb::GeneratedMessageLite<CollectionGroup> {
    private static readonly CollectionGroup defaultInstance = new CollectionGroup();

    private sco::ReadOnlyCollection<global::Welrevel.Settings.Collection> collections_;

    private CollectionGroup() {
      collections_ = pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.Collection>();
    }

    public CollectionGroup(
        scg::IList<global::Welrevel.Settings.Collection> collections = null) {
      // The list is wrapped, not copied, so changes the caller later makes to it are visible
      // through this message.
      this.collections_ = collections == null ? pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.Collection>() : new sco::ReadOnlyCollection<global::Welrevel.Settings.Collection>(collections);
    }

    public CollectionGroup(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1, length-delimited, and Collection.DefaultInstance is passed as the
          // prototype for the elements. Each occurrence reassigns collections_ rather than adding
          // to it.
          case 10: { collections_ = input.ReadMessageArray<global::Welrevel.Settings.Collection>(tag, global::Welrevel.Settings.Collection.DefaultInstance, extensionRegistry); break; }
        }
      }
      // Keeps collections_ non-null when field 1 never appeared, so Count can be read everywhere
      // else.
      if (collections_ == null) {
        collections_ = pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.Collection>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new CollectionGroup(input, extensionRegistry);
    }

    public static CollectionGroup DefaultInstance { get { return defaultInstance; } }
    public override CollectionGroup DefaultInstanceForType { get { return DefaultInstance; } }

    public bool CollectionsNullOrEmpty { get { return collections_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Welrevel.Settings.Collection> CollectionsList { get { return collections_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (collections_.Count > 0) { output.WriteMessageArray(1, collections_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Each element costs a tag, a length prefix and its own size. A Collection with ids [3] is 2
      // bytes, so it adds 1 + 1 + 2 = 4.
      foreach (global::Welrevel.Settings.Collection element in collections_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      CollectionGroup other = obj as CollectionGroup;
      if (other == null) return false;
      if (collections_.Count != other.collections_.Count) return false;
      // Order matters: the same Collections in another order are unequal. Elements are compared
      // through Collection.Equals.
      for (int ix = 0; ix < collections_.Count; ix++) { if (!object.Equals(collections_[ix], other.collections_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("collections", collections_, writer);
    }
  }
}

#endregion Designer generated code

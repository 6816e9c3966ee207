/*
 * Top of this nesting: an immutable protocol buffer message with an int32 id in field 1 and a
 * repeated CollectionGroup list in field 2, each group holding Collection messages of card ids.
 * The stream constructor fills both fields from a stream and the value constructor fills them from
 * arguments. Both leave the list non-null, so the other members need no null checks.
 * Serialization, sizing, equality and printing recurse through the groups in list order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Welrevel.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CollectionSet : pb::GeneratedMessageLite<CollectionSet> {
    /// <summary>
    /// Shared empty instance with id 0 and no groups. It still serializes to 2 bytes, because the
    /// id is always written.
    /// </summary>
    private static readonly CollectionSet defaultInstance = new CollectionSet();

    private int id_;
    private sco::ReadOnlyCollection<global::Welrevel.Settings.CollectionGroup> collectionGroups_;

    private CollectionSet() {
      collectionGroups_ = pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.CollectionGroup>();
    }

    public CollectionSet(
        int id = 0,
        scg::IList<global::Welrevel.Settings.CollectionGroup> collectionGroups = null) {
      this.id_ = id;
      // The groups list is wrapped rather than copied, so later changes the caller makes to it
      // show through.
      this.collectionGroups_ = collectionGroups == null ? pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.CollectionGroup>() : new sco::ReadOnlyCollection<global::Welrevel.Settings.CollectionGroup>(collectionGroups);
    }

    public CollectionSet(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 8 is field 1 as a varint and tag 18 is field 2, length-delimited. The fields may
          // arrive in any order, and a repeated tag replaces the earlier value.
          case 8: { input.ReadInt32(out id_); break; }
          case 18: { collectionGroups_ = input.ReadMessageArray<global::Welrevel.Settings.CollectionGroup>(tag, global::Welrevel.Settings.CollectionGroup.DefaultInstance, extensionRegistry); break; }
        }
      }
      if (collectionGroups_ == null) {
        collectionGroups_ = pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.CollectionGroup>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new CollectionSet(input, extensionRegistry);
    }

    public static CollectionSet DefaultInstance { get { return defaultInstance; } }
    public override CollectionSet DefaultInstanceForType { get { return DefaultInstance; } }

    public int Id { get { return id_; } }
    public bool CollectionGroupsNullOrEmpty { get { return collectionGroups_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Welrevel.Settings.CollectionGroup> CollectionGroupsList { get { return collectionGroups_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // The id is written even when it is 0, and before the groups; CalcSerializedSize mirrors
      // this by always counting it.
      output.WriteInt32(1, id_);
      if (collectionGroups_.Count > 0) { output.WriteMessageArray(2, collectionGroups_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
      // Example: id 5 and one empty CollectionGroup give 2 + (1 + 1 + 0) = 4 bytes.
      foreach (global::Welrevel.Settings.CollectionGroup element in collectionGroups_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      CollectionSet other = obj as CollectionSet;
      if (other == null) return false;
      // The cheap id check runs first. The groups are then compared in order, each down through
      // CollectionGroup.Equals.
      if (!id_.Equals(other.id_)) return false;
      if (collectionGroups_.Count != other.collectionGroups_.Count) return false;
      for (int ix = 0; ix < collectionGroups_.Count; ix++) { if (!object.Equals(collectionGroups_[ix], other.collectionGroups_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
      PrintField("collection_groups", collectionGroups_, writer);
    }
  }
}

#endregion Designer generated code

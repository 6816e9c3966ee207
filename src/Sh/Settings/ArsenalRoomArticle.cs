/*
 * Message holding a read-only list of int values, declared as an extension of Room under field
 * number 104 via Ext. The list is never null: the constructors and the stream parser fall back to
 * a shared empty collection from ReadOnlyCollectionsCache. DefenceTypesNullOrEmpty, WriteTo,
 * CalcSerializedSize and Equals can therefore read Count directly. Writing uses field 1 and is
 * skipped entirely for an empty list.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ArsenalRoomArticle : pb::GeneratedMessageLite<ArsenalRoomArticle> {
    private static readonly ArsenalRoomArticle defaultInstance = new ArsenalRoomArticle();
    public const int ExtFieldNumber = 104;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.Room, global::Sh.Settings.ArsenalRoomArticle> Ext;
    static ArsenalRoomArticle() {
      // Touching Proto.Room.Descriptor runs that class's static constructor before this type is
      // used.
      object.ReferenceEquals(global::Sh.Settings.Proto.Room.Descriptor, null);
    }

    private sco::ReadOnlyCollection<int> defenceTypes_;

    private ArsenalRoomArticle() {
      // Keeps the rule that defenceTypes_ is never null, even for the default instance.
      defenceTypes_ = pb::ReadOnlyCollectionsCache.Get<int>();
    }

    public ArsenalRoomArticle(
        scg::IList<int> defenceTypes = null) {
      // ReadOnlyCollection wraps the caller's list without copying, so later changes to that list
      // show through DefenceTypesList.
      this.defenceTypes_ = defenceTypes == null ? pb::ReadOnlyCollectionsCache.Get<int>() : new sco::ReadOnlyCollection<int>(defenceTypes);
    }

    public ArsenalRoomArticle(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 8 is field 1 as a single varint and tag 10 is field 1 as a packed length-delimited
          // run. Both go through ReadInt32Array, and each occurrence replaces the list held so
          // far.
          case 8:
          case 10: { defenceTypes_ = input.ReadInt32Array(tag); break; }
        }
      }
      // Runs when the stream held no field 1, restoring the non-null rule before the object is
      // used.
      if (defenceTypes_ == null) {
        defenceTypes_ = pb::ReadOnlyCollectionsCache.Get<int>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ArsenalRoomArticle(input, extensionRegistry);
    }

    public static ArsenalRoomArticle DefaultInstance { get { return defaultInstance; } }
    public override ArsenalRoomArticle DefaultInstanceForType { get { return DefaultInstance; } }

    /// <summary>
    /// Only Count is checked because the field can never be null.
    /// </summary>
    public bool DefenceTypesNullOrEmpty { get { return defenceTypes_.Count == 0; } }
    public sco::ReadOnlyCollection<int> DefenceTypesList { get { return defenceTypes_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (defenceTypes_.Count > 0) { output.WriteInt32Array(1, defenceTypes_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Sums one tag byte plus the varint for each element. For the list {1, 300} that is 2 + 3 =
      // 5 bytes.
      foreach (int element in defenceTypes_) { size += pb::CodedOutputStream.ComputeInt32Size(1, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ArsenalRoomArticle other = obj as ArsenalRoomArticle;
      if (other == null) return false;
      if (defenceTypes_.Count != other.defenceTypes_.Count) return false;
      // Compares element by element in order, so the same values in a different order are not
      // equal.
      for (int ix = 0; ix < defenceTypes_.Count; ix++) { if (!object.Equals(defenceTypes_[ix], other.defenceTypes_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("defence_types", defenceTypes_, writer);
    }
  }
}

#endregion Designer generated code

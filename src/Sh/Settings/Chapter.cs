/*
 * Holds one immutable chapter record: an id, an optional chest id and a list of quest ids. Only
 * the chest id carries an explicit presence flag, hasChestId. That flag is set either from a
 * non-null constructor argument or from the result of reading tag 16. WriteTo, CalcSerializedSize,
 * Equals and PrintTo all consult the flag, while the id is always written, even when it is 0.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Chapter : pb::GeneratedMessageLite<Chapter> {
    private static readonly Chapter defaultInstance = new Chapter();

    private int id_;
    private int chestId_;
    /// <summary>
    /// Kept apart from chestId_ so that a chest id of 0 can still be told apart from no chest id at
    /// all.
    /// </summary>
    private bool hasChestId;
    private sco::ReadOnlyCollection<int> questIds_;

    private Chapter() {
      questIds_ = pb::ReadOnlyCollectionsCache.Get<int>();
    }

    public Chapter(
        int id = 0,
        int? chestId = null,
        scg::IList<int> questIds = null) {
      this.id_ = id;
      // A null argument leaves both chestId_ and the flag at their defaults, so HasChestId is
      // false.
      if (chestId != null) {
        this.chestId_ = chestId.Value;
        this.hasChestId = true;
      }
      this.questIds_ = questIds == null ? pb::ReadOnlyCollectionsCache.Get<int>() : new sco::ReadOnlyCollection<int>(questIds);
    }

    public Chapter(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // The result of ReadInt32 becomes the presence flag, so the flag is set only when a
          // value was actually read.
          case 16: { hasChestId = input.ReadInt32(out chestId_); break; }
          // Field 3 arrives either as a single varint (24 = 3·8+0) or as a length-delimited run of
          // them (26 = 3·8+2). ReadInt32Array accepts both.
          case 24:
          case 26: { questIds_ = input.ReadInt32Array(tag); break; }
        }
      }
      if (questIds_ == null) {
        questIds_ = pb::ReadOnlyCollectionsCache.Get<int>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new Chapter(input, extensionRegistry);
    }

    public static Chapter DefaultInstance { get { return defaultInstance; } }
    public override Chapter DefaultInstanceForType { get { return DefaultInstance; } }

    public int Id { get { return id_; } }
    public bool HasChestId { get { return hasChestId; } }
    public int ChestId { get { return chestId_; } }
    public bool QuestIdsNullOrEmpty { get { return questIds_.Count == 0; } }
    public sco::ReadOnlyCollection<int> QuestIdsList { get { return questIds_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, id_);
      if (hasChestId) { output.WriteInt32(2, chestId_); }
      if (questIds_.Count > 0) { output.WriteInt32Array(3, questIds_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
      if (hasChestId) { size += pb::CodedOutputStream.ComputeInt32Size(2, chestId_); }
      // Each quest id is sized with its own tag. As varints, id 5 costs 1+1 = 2 bytes and id 300
      // costs 1+2 = 3, while a negative id takes ten value bytes.
      foreach (int element in questIds_) { size += pb::CodedOutputStream.ComputeInt32Size(3, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      Chapter other = obj as Chapter;
      if (other == null) return false;
      if (!id_.Equals(other.id_)) return false;
      // Chapters that differ in presence are unequal. When neither has a chest id they are equal
      // whatever chestId_ holds, because the value is compared only when both have one.
      if (hasChestId != other.hasChestId || hasChestId && !chestId_.Equals(other.chestId_)) return false;
      if (questIds_.Count != other.questIds_.Count) return false;
      for (int ix = 0; ix < questIds_.Count; ix++) { if (!object.Equals(questIds_[ix], other.questIds_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
      PrintField("chest_id", hasChestId, chestId_, writer);
      PrintField("quest_ids", questIds_, writer);
    }
  }
}

#endregion Designer generated code

/*
 * Carries a chest id and a count as protocol buffer fields 1 and 2. The stream constructor fills
 * both from varint tags 8 and 16. WriteTo and CalcSerializedSize walk the same two fields in the
 * same order, so the size reported before writing matches the bytes written.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class StoredChestEntry : pb::GeneratedMessageLite<StoredChestEntry> {
    private static readonly StoredChestEntry defaultInstance = new StoredChestEntry();

    private int chestId_;
    private int count_;

    /// <summary>
    /// Backs defaultInstance, with both fields left at 0.
    /// </summary>
    private StoredChestEntry() {
    }

    public StoredChestEntry(
        int chestId = 0,
        int count = 0) {
      this.chestId_ = chestId;
      this.count_ = count;
    }

    public StoredChestEntry(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        // Tag 8 is field 1 and tag 16 is field 2, both varints; a zero tag throws, and an
        // end-group tag ends parsing.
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
          // A repeated tag overwrites the earlier value, so the last occurrence wins.
          case 8: { input.ReadInt32(out chestId_); break; }
          case 16: { input.ReadInt32(out count_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new StoredChestEntry(input, extensionRegistry);
    }

    public static StoredChestEntry DefaultInstance { get { return defaultInstance; } }
    public override StoredChestEntry DefaultInstanceForType { get { return DefaultInstance; } }

    public int ChestId { get { return chestId_; } }
    public int Count { get { return count_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Both fields are written even when they are zero, so a default instance still encodes as 4
      // bytes.
      output.WriteInt32(1, chestId_);
      output.WriteInt32(2, count_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Each int32 costs one tag byte plus its varint. A chest id of 300 takes 1 + 2 = 3 bytes,
      // while a negative value is sign-extended to 10 varint bytes, 11 bytes in all.
      size += pb::CodedOutputStream.ComputeInt32Size(1, chestId_);
      size += pb::CodedOutputStream.ComputeInt32Size(2, count_);
      return size;
    }

    /// <summary>
    /// Every instance hashes to 0, which stays consistent with Equals.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      StoredChestEntry other = obj as StoredChestEntry;
      if (other == null) return false;
      if (!chestId_.Equals(other.chestId_)) return false;
      // Two entries are equal only when both the chest id and the count match.
      if (!count_.Equals(other.count_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("chest_id", true, chestId_, writer);
      PrintField("count", true, count_, writer);
    }
  }
}

#endregion Designer generated code

/*
 * Describes a count together with a list of string tags, stored as a lite protocol buffer message.
 * Parsing reads field 1 as an int32 varint and field 2 as repeated strings, then puts an empty
 * collection in place if no tags came in. WriteTo always writes the count and writes tags only
 * when there are some. CalcSerializedSize computes the matching byte total, including one tag byte
 * per string.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using sco = global::System.Collections.ObjectModel;
using scg = global::System.Collections.Generic;
namespace Sh.Settings {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class MobSelection : pb::GeneratedMessageLite<MobSelection> {
    /// <summary>
    /// The default has count 0 and an empty tag list.
    /// </summary>
    private static readonly MobSelection defaultInstance = new MobSelection();
    private int count_;
    private sco::ReadOnlyCollection<string> tags_;

    private MobSelection() {
      tags_ = pb::ReadOnlyCollectionsCache.Get<string>();
    }

    public MobSelection(
        int _count,
        scg::IList<string> _tags = null) {
      this.count_ = _count;
      // A null argument gives the cached empty collection. A supplied list is wrapped by
      // ReadOnlyCollection rather than copied, so later changes to it are visible through
      // TagsList.
      this.tags_ = _tags == null ? pb::ReadOnlyCollectionsCache.Get<string>() : new sco::ReadOnlyCollection<string>(_tags);
    }

    public MobSelection(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch(tag) {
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
          case 8: {
            input.ReadInt32(out count_);
            break;
          }
          // Tag 18 is field 2, length-delimited. Each string arrives as one such entry, and the
          // returned collection replaces tags_.
          case 18: {
            tags_ = input.ReadStringArray(tag);
            break;
          }
        }
      }

      // Keeps tags_ non-null for TagsNullOrEmpty, CalcSerializedSize and Equals, which all read
      // Count or enumerate the list.
      if (tags_ == null) {
        tags_ = pb::ReadOnlyCollectionsCache.Get<string>();
      }

    }
    #region Static Extension Registration
    static MobSelection() { 
      // Forces the BattleSettings descriptor class to initialise first; the comparison result is
      // ignored.
      object.ReferenceEquals(global::Sh.Settings.Proto.BattleSettings.Descriptor, null);
    }
    #endregion

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new MobSelection(input, extensionRegistry);
    }

    public static MobSelection DefaultInstance {
      get {
        return defaultInstance;
      }
    }

    public override MobSelection DefaultInstanceForType {
      get {
        return DefaultInstance;
      }
    }
    
    public int Count {
      get { return count_; }
      private set { count_ = value; }
    }
    
    public bool TagsNullOrEmpty {
      get { return tags_.Count == 0; }
    }
    public sco::ReadOnlyCollection<string> TagsList {
      get { return tags_; }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      output.WriteInt32(1, Count);
      // Each string is written as its own field 2 entry, and nothing is written for an empty list.
      if (tags_ != null && tags_.Count > 0) {
        output.WriteStringArray(2, tags_);
      }
    }

    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }

    
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, Count);
      { 
        int dataSize = 0;
        // Worked example: count 3 with tags "ab" and "c". Each string costs a length byte plus its
        // UTF-8 bytes, so dataSize = 3 + 2 = 5. Adding one tag byte per string (2) and the count
        // field (1 tag + 1 value) gives 5 + 2 + 2 = 9.
        foreach (string element in TagsList) {
          dataSize += pb::CodedOutputStream.ComputeStringSizeNoTag(element);
        }
        size += dataSize;
        // The factor 1 is the size of the field 2 tag, which fits in one byte because 18 is below
        // 128.
        size += 1 * tags_.Count;
      }
      return size;
    }

    public override int GetHashCode() {
      return 0;
    }

    public override bool Equals(object obj) {
      MobSelection other = obj as MobSelection;
      if (other == null) {
        return false;
      }
      if (count_ != other.count_) return false;
      // Strings are compared by value with the string != operator, position by position, so order
      // matters. A reference-equal list is accepted at once.
      if (tags_ != other.tags_) {
        if (tags_.Count != other.tags_.Count) { return false; }
        for (int ix=0; ix < tags_.Count; ix++) {
          if (tags_[ix] != other.tags_[ix]) { return false; }
        }
      }
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("count", true, count_, writer);
      PrintField("tags", tags_, writer);
    }
  }
  
}
#endregion
#pragma warning restore 1591, 0612

/*
 * Protocol buffer message for one achievement, holding its id, level and progress as three ints.
 * It is built from arguments or parsed from a stream. Writing, sizing, equality and printing all
 * cover the same three fields. Zero values are still written, so every serialized entry carries
 * all three fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class AchievementEntry : pb::GeneratedMessageLite<AchievementEntry> {
    private static readonly AchievementEntry defaultInstance = new AchievementEntry();
    /// <summary>
    /// Touches Achievement.Descriptor so that class's static setup runs before this type is used.
    /// </summary>
    static AchievementEntry() {
      object.ReferenceEquals(global::Sh.ServerInteraction.Achievement.Descriptor, null);
    }

    private int id_;
    private int level_;
    private int progress_;

    /// <summary>
    /// Used only for the shared default instance, whose fields are all 0.
    /// </summary>
    private AchievementEntry() {
    }

    public AchievementEntry(
        int id = 0,
        int level = 0,
        int progress = 0) {
      this.id_ = id;
      this.level_ = level;
      this.progress_ = progress;
    }

    public AchievementEntry(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        // Tags 8, 16 and 24 are fields 1 to 3 as varints (field number times eight). Unknown
        // fields are kept, tag 0 throws, and an end-group tag ends the message.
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
          case 16: { input.ReadInt32(out level_); break; }
          case 24: { input.ReadInt32(out progress_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new AchievementEntry(input, extensionRegistry);
    }

    public static AchievementEntry DefaultInstance { get { return defaultInstance; } }
    public override AchievementEntry DefaultInstanceForType { get { return DefaultInstance; } }

    public int Id { get { return id_; } }
    public int Level { get { return level_; } }
    public int Progress { get { return progress_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // All three fields are written even when 0, so an all-zero entry still takes 6 bytes.
      output.WriteInt32(1, id_);
      output.WriteInt32(2, level_);
      output.WriteInt32(3, progress_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Must match WriteTo. Each field counts its one-byte tag plus the varint of its value; for
      // example, an id of 300 takes 1 + 2 bytes.
      size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
      size += pb::CodedOutputStream.ComputeInt32Size(2, level_);
      size += pb::CodedOutputStream.ComputeInt32Size(3, progress_);
      return size;
    }

    /// <summary>
    /// Returns 0 for every entry, which agrees with the field-by-field Equals.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      AchievementEntry other = obj as AchievementEntry;
      if (other == null) return false;
      // Compares by value, so two separately parsed entries with the same id, level and progress
      // are equal.
      if (!id_.Equals(other.id_)) return false;
      if (!level_.Equals(other.level_)) return false;
      if (!progress_.Equals(other.progress_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Prints all three fields unconditionally.
      PrintField("id", true, id_, writer);
      PrintField("level", true, level_, writer);
      PrintField("progress", true, progress_, writer);
    }
  }
}

#endregion Designer generated code

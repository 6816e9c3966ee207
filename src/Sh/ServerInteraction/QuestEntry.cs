/*
 * Records one quest by id, with optional progress and an optional reward-claimed flag, as protocol
 * buffer fields 1 to 3. Progress and the flag each pair a value with a presence bool. The
 * constructor sets that bool when it gets a non-null argument, and the stream constructor sets it
 * when the field is read. WriteTo, CalcSerializedSize, Equals and PrintTo consult those bools, so
 * an unset value is never written, counted, compared or printed, while the id always is.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class QuestEntry : pb::GeneratedMessageLite<QuestEntry> {
    private static readonly QuestEntry defaultInstance = new QuestEntry();
    static QuestEntry() {
      // Reading Quest.Descriptor runs Quest's static constructor before this type is used.
      object.ReferenceEquals(global::Sh.ServerInteraction.Quest.Descriptor, null);
    }

    private int id_;
    private int progress_;
    private bool hasProgress;
    private bool rewardClaimed_;
    private bool hasRewardClaimed;

    private QuestEntry() {
    }

    /// <summary>
    /// Null arguments leave the matching field absent. A false rewardClaimed is stored and marked
    /// present, so it will be written.
    /// </summary>
    public QuestEntry(
        int id = 0,
        int? progress = null,
        bool? rewardClaimed = null) {
      this.id_ = id;
      if (progress != null) {
        this.progress_ = progress.Value;
        this.hasProgress = true;
      }
      if (rewardClaimed != null) {
        this.rewardClaimed_ = rewardClaimed.Value;
        this.hasRewardClaimed = true;
      }
    }

    public QuestEntry(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 16: { hasProgress = input.ReadInt32(out progress_); break; }
          // Tag 24 is field 3 as a varint read as a bool; the presence flag comes from ReadBool's
          // return value.
          case 24: { hasRewardClaimed = input.ReadBool(out rewardClaimed_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new QuestEntry(input, extensionRegistry);
    }

    public static QuestEntry DefaultInstance { get { return defaultInstance; } }
    public override QuestEntry DefaultInstanceForType { get { return DefaultInstance; } }

    public int Id { get { return id_; } }
    public bool HasProgress { get { return hasProgress; } }
    public int Progress { get { return progress_; } }
    public bool HasRewardClaimed { get { return hasRewardClaimed; } }
    public bool RewardClaimed { get { return rewardClaimed_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, id_);
      if (hasProgress) { output.WriteInt32(2, progress_); }
      if (hasRewardClaimed) { output.WriteBool(3, rewardClaimed_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
      if (hasProgress) { size += pb::CodedOutputStream.ComputeInt32Size(2, progress_); }
      // A present bool always costs 2 bytes, a tag plus one varint byte. So id 7 with progress 40
      // and a claimed flag totals 2 + 2 + 2 = 6 bytes.
      if (hasRewardClaimed) { size += pb::CodedOutputStream.ComputeBoolSize(3, rewardClaimed_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      QuestEntry other = obj as QuestEntry;
      if (other == null) return false;
      if (!id_.Equals(other.id_)) return false;
      if (hasProgress != other.hasProgress || hasProgress && !progress_.Equals(other.progress_)) return false;
      // When the flag is absent on both sides the instances are equal on this field. A present
      // false and an absent flag differ, even though both hold false.
      if (hasRewardClaimed != other.hasRewardClaimed || hasRewardClaimed && !rewardClaimed_.Equals(other.rewardClaimed_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
      PrintField("progress", hasProgress, progress_, writer);
      PrintField("reward_claimed", hasRewardClaimed, rewardClaimed_, writer);
    }
  }
}

#endregion Designer generated code

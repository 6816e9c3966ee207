/*
 * Describes one clan war battle: two participant ids, a winner, a replay id, a start time and an
 * optional replay-unsupported flag, all in protocol buffer form. The five int fields are always
 * written, even when they are zero, while field 6 is written only when its has-flag is set. The
 * parsing constructor, WriteTo, CalcSerializedSize, Equals and PrintTo all follow that same split,
 * so a field added to one of them must be added to all of them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ClanWarBattleInfo : pb::GeneratedMessageLite<ClanWarBattleInfo> {
    private static readonly ClanWarBattleInfo defaultInstance = new ClanWarBattleInfo();

    private int participant1_;
    private int participant2_;
    private int winnerId_;
    private int replayId_;
    private int startTime_;
    private bool replayUnsupported_;
    /// <summary>
    /// Records whether replayUnsupported_ was supplied, which separates an explicit false from
    /// absence.
    /// </summary>
    private bool hasReplayUnsupported;

    private ClanWarBattleInfo() {
    }

    /// <summary>
    /// A null replayUnsupported leaves the flag unset; passing false sets it, and the message then
    /// writes field 6.
    /// </summary>
    public ClanWarBattleInfo(
        int participant1 = 0,
        int participant2 = 0,
        int winnerId = 0,
        int replayId = 0,
        int startTime = 0,
        bool? replayUnsupported = null) {
      this.participant1_ = participant1;
      this.participant2_ = participant2;
      this.winnerId_ = winnerId;
      this.replayId_ = replayId;
      this.startTime_ = startTime;
      if (replayUnsupported != null) {
        this.replayUnsupported_ = replayUnsupported.Value;
        this.hasReplayUnsupported = true;
      }
    }

    public ClanWarBattleInfo(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 8 is field 1 with the varint wire type (1 << 3 | 0); tags 16 to 48 step by 8 for
          // fields 2 to 6.
          case 8: { input.ReadInt32(out participant1_); break; }
          case 16: { input.ReadInt32(out participant2_); break; }
          case 24: { input.ReadInt32(out winnerId_); break; }
          case 32: { input.ReadInt32(out replayId_); break; }
          case 40: { input.ReadInt32(out startTime_); break; }
          // The has-flag is set from the value that ReadBool returns, not from the boolean that
          // was read.
          case 48: { hasReplayUnsupported = input.ReadBool(out replayUnsupported_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ClanWarBattleInfo(input, extensionRegistry);
    }

    public static ClanWarBattleInfo DefaultInstance { get { return defaultInstance; } }
    public override ClanWarBattleInfo DefaultInstanceForType { get { return DefaultInstance; } }

    public int Participant1 { get { return participant1_; } }
    public int Participant2 { get { return participant2_; } }
    public int WinnerId { get { return winnerId_; } }
    public int ReplayId { get { return replayId_; } }
    public int StartTime { get { return startTime_; } }
    public bool HasReplayUnsupported { get { return hasReplayUnsupported; } }
    public bool ReplayUnsupported { get { return replayUnsupported_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, participant1_);
      output.WriteInt32(2, participant2_);
      output.WriteInt32(3, winnerId_);
      output.WriteInt32(4, replayId_);
      output.WriteInt32(5, startTime_);
      if (hasReplayUnsupported) { output.WriteBool(6, replayUnsupported_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Must match WriteTo byte for byte. Example: with all ints zero and no flag, each of the five
    /// fields costs one tag byte plus one varint byte, giving 10 bytes. A negative int32 is
    /// sign-extended to a ten-byte varint, so a participant1 of -1 adds 9 more bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, participant1_);
      size += pb::CodedOutputStream.ComputeInt32Size(2, participant2_);
      size += pb::CodedOutputStream.ComputeInt32Size(3, winnerId_);
      size += pb::CodedOutputStream.ComputeInt32Size(4, replayId_);
      size += pb::CodedOutputStream.ComputeInt32Size(5, startTime_);
      if (hasReplayUnsupported) { size += pb::CodedOutputStream.ComputeBoolSize(6, replayUnsupported_); }
      return size;
    }

    /// <summary>
    /// A constant hash shared by every instance, which stays consistent with Equals.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ClanWarBattleInfo other = obj as ClanWarBattleInfo;
      if (other == null) return false;
      if (!participant1_.Equals(other.participant1_)) return false;
      if (!participant2_.Equals(other.participant2_)) return false;
      if (!winnerId_.Equals(other.winnerId_)) return false;
      if (!replayId_.Equals(other.replayId_)) return false;
      if (!startTime_.Equals(other.startTime_)) return false;
      // Unset and set-to-false differ here: both report ReplayUnsupported as false, yet their
      // has-flags differ, so Equals returns false.
      if (hasReplayUnsupported != other.hasReplayUnsupported || hasReplayUnsupported && !replayUnsupported_.Equals(other.replayUnsupported_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("participant1", true, participant1_, writer);
      PrintField("participant2", true, participant2_, writer);
      PrintField("winner_id", true, winnerId_, writer);
      PrintField("replay_id", true, replayId_, writer);
      PrintField("start_time", true, startTime_, writer);
      // The ints print unconditionally; replay_unsupported prints only when it is set.
      PrintField("replay_unsupported", hasReplayUnsupported, replayUnsupported_, writer);
    }
  }
}

#endregion Designer generated code

/*
 * Defines a request message with two integers, participantId and phaseNum, attached to BaseRequest
 * as extension field 304 through the static Cmd field. Neither field tracks presence. Both default
 * to 0 and are always written, counted, compared and printed, so a parsed message cannot tell a
 * missing field from an explicit 0.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class AttackTourneyParticipantRequest : pb::GeneratedMessageLite<AttackTourneyParticipantRequest> {
    private static readonly AttackTourneyParticipantRequest defaultInstance = new AttackTourneyParticipantRequest();
    public const int CmdFieldNumber = 304;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.AttackTourneyParticipantRequest> Cmd;
    static AttackTourneyParticipantRequest() {
      // Reading CommandRequests.Descriptor makes that type initialize before this one is used; the
      // comparison result is discarded.
      object.ReferenceEquals(global::Sh.ServerInteraction.CommandRequests.Descriptor, null);
    }

    private int participantId_;
    private int phaseNum_;

    private AttackTourneyParticipantRequest() {
    }

    public AttackTourneyParticipantRequest(
        int participantId = 0,
        int phaseNum = 0) {
      this.participantId_ = participantId;
      this.phaseNum_ = phaseNum;
    }

    /// <summary>
    /// Tags 8 and 16 are fields 1 and 2 with varint wire type 0 (1 &lt;&lt; 3 and 2 &lt;&lt; 3). A
    /// field that never appears keeps 0, and a repeated one keeps the last value read. Tag 0
    /// throws, and other tags go to ParseUnknownField.
    /// </summary>
    public AttackTourneyParticipantRequest(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 8: { input.ReadInt32(out participantId_); break; }
          case 16: { input.ReadInt32(out phaseNum_); break; }
        }
      }
    }

    /// <summary>
    /// Builds a new message from the stream through the parsing constructor, so the default
    /// instance can serve as a factory.
    /// </summary>
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new AttackTourneyParticipantRequest(input, extensionRegistry);
    }

    public static AttackTourneyParticipantRequest DefaultInstance { get { return defaultInstance; } }
    public override AttackTourneyParticipantRequest DefaultInstanceForType { get { return DefaultInstance; } }

    public int ParticipantId { get { return participantId_; } }
    public int PhaseNum { get { return phaseNum_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, participantId_);
      output.WriteInt32(2, phaseNum_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Both fields always count, so two zeros take 4 bytes: one tag byte and one value byte each. A
    /// participantId of 200 needs a 2-byte varint, which makes that field 3 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, participantId_);
      size += pb::CodedOutputStream.ComputeInt32Size(2, phaseNum_);
      return size;
    }

    /// <summary>
    /// Returns 0 for every instance, which stays consistent with Equals.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      AttackTourneyParticipantRequest other = obj as AttackTourneyParticipantRequest;
      if (other == null) return false;
      if (!participantId_.Equals(other.participantId_)) return false;
      if (!phaseNum_.Equals(other.phaseNum_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("participant_id", true, participantId_, writer);
      PrintField("phase_num", true, phaseNum_, writer);
    }
  }
}

#endregion Designer generated code

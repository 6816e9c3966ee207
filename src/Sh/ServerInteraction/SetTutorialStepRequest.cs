/*
 * Carries two int32 values, TutorialId and StepId, as an immutable protocol-buffer lite message
 * sent as extension field 309 of BaseRequest. Both fields are written every time, even when zero,
 * so WriteTo and CalcSerializedSize always include them and a parsed message cannot tell an absent
 * field from a zero. Parsing reads varint tags 8 and 16 into the two fields and skips any other
 * tag.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SetTutorialStepRequest : pb::GeneratedMessageLite<SetTutorialStepRequest> {
    private static readonly SetTutorialStepRequest defaultInstance = new SetTutorialStepRequest();
    public const int CmdFieldNumber = 309;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.SetTutorialStepRequest> Cmd;
    static SetTutorialStepRequest() {
      object.ReferenceEquals(global::Sh.ServerInteraction.CommandRequests.Descriptor, null);
    }

    private int tutorialId_;
    private int stepId_;

    private SetTutorialStepRequest() {
    }

    public SetTutorialStepRequest(
        int tutorialId = 0,
        int stepId = 0) {
      this.tutorialId_ = tutorialId;
      this.stepId_ = stepId;
    }

    public SetTutorialStepRequest(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tags 8 and 16 are fields 1 and 2 with the varint wire type; repeats overwrite, so the
          // last value wins.
          case 8: { input.ReadInt32(out tutorialId_); break; }
          case 16: { input.ReadInt32(out stepId_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new SetTutorialStepRequest(input, extensionRegistry);
    }

    public static SetTutorialStepRequest DefaultInstance { get { return defaultInstance; } }
    public override SetTutorialStepRequest DefaultInstanceForType { get { return DefaultInstance; } }

    public int TutorialId { get { return tutorialId_; } }
    public int StepId { get { return stepId_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Zero values are written too, so a default message still produces four bytes.
      output.WriteInt32(1, tutorialId_);
      output.WriteInt32(2, stepId_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // A non-negative value below 128 costs 2 bytes (tag plus one varint byte), so tutorialId 3
      // and stepId 7 give 4; a negative int32 is sign-extended to a 10-byte varint, 11 bytes per
      // field.
      size += pb::CodedOutputStream.ComputeInt32Size(1, tutorialId_);
      size += pb::CodedOutputStream.ComputeInt32Size(2, stepId_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      SetTutorialStepRequest other = obj as SetTutorialStepRequest;
      if (other == null) return false;
      if (!tutorialId_.Equals(other.tutorialId_)) return false;
      if (!stepId_.Equals(other.stepId_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Both fields are printed unconditionally, since an int has no null state.
      PrintField("tutorial_id", true, tutorialId_, writer);
      PrintField("step_id", true, stepId_, writer);
    }
  }
}

#endregion Designer generated code

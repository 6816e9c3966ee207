/*
 * Reports tutorial progress as three fields: an optional main_tutorial_active bool (field 1) and
 * two int32 values, tutorial_id and step_id (fields 2 and 3). Only the bool tracks presence,
 * through hasMainTutorialActive, which the nullable constructor argument and the parser both set.
 * WriteTo, CalcSerializedSize, Equals and PrintTo all check that flag, while the two ints are
 * handled unconditionally. The message is tied to extension number 408 of BaseResponse.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TutorialStateResponse : pb::GeneratedMessageLite<TutorialStateResponse> {
    private static readonly TutorialStateResponse defaultInstance = new TutorialStateResponse();
    public const int CmdFieldNumber = 408;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.TutorialStateResponse> Cmd;
    static TutorialStateResponse() {
      object.ReferenceEquals(global::Sh.ServerInteraction.CommandResponses.Descriptor, null);
    }

    private bool mainTutorialActive_;
    /// <summary>
    /// Presence flag for mainTutorialActive_. False means field 1 is absent, which is not the same
    /// as a present false.
    /// </summary>
    private bool hasMainTutorialActive;
    private int tutorialId_;
    private int stepId_;

    private TutorialStateResponse() {
    }

    public TutorialStateResponse(
        bool? mainTutorialActive = null,
        int tutorialId = 0,
        int stepId = 0) {
      // A null argument leaves both the value and its flag at false, so nothing is written for
      // field 1.
      if (mainTutorialActive != null) {
        this.mainTutorialActive_ = mainTutorialActive.Value;
        this.hasMainTutorialActive = true;
      }
      this.tutorialId_ = tutorialId;
      this.stepId_ = stepId;
    }

    public TutorialStateResponse(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 8 is field 1 as a varint; ReadBool's return value becomes the presence flag.
          case 8: { hasMainTutorialActive = input.ReadBool(out mainTutorialActive_); break; }
          // Tags 16 and 24 are fields 2 and 3 as varints. They have no flags, so an absent field
          // and a zero read back alike.
          case 16: { input.ReadInt32(out tutorialId_); break; }
          case 24: { input.ReadInt32(out stepId_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new TutorialStateResponse(input, extensionRegistry);
    }

    public static TutorialStateResponse DefaultInstance { get { return defaultInstance; } }
    public override TutorialStateResponse DefaultInstanceForType { get { return DefaultInstance; } }

    public bool HasMainTutorialActive { get { return hasMainTutorialActive; } }
    public bool MainTutorialActive { get { return mainTutorialActive_; } }
    public int TutorialId { get { return tutorialId_; } }
    public int StepId { get { return stepId_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasMainTutorialActive) { output.WriteBool(1, mainTutorialActive_); }
      // Written even when zero: a tutorialId of 0 still costs 2 bytes, as CalcSerializedSize
      // counts.
      output.WriteInt32(2, tutorialId_);
      output.WriteInt32(3, stepId_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Example: flag set, tutorialId 3 and stepId 200 give 2 + 2 + 3 = 7 bytes, since 200 needs a
      // two-byte varint.
      if (hasMainTutorialActive) { size += pb::CodedOutputStream.ComputeBoolSize(1, mainTutorialActive_); }
      size += pb::CodedOutputStream.ComputeInt32Size(2, tutorialId_);
      size += pb::CodedOutputStream.ComputeInt32Size(3, stepId_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      TutorialStateResponse other = obj as TutorialStateResponse;
      if (other == null) return false;
      // An unset flag and a set false are unequal; the values are compared only when both flags
      // are set.
      if (hasMainTutorialActive != other.hasMainTutorialActive || hasMainTutorialActive && !mainTutorialActive_.Equals(other.mainTutorialActive_)) return false;
      if (!tutorialId_.Equals(other.tutorialId_)) return false;
      if (!stepId_.Equals(other.stepId_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("main_tutorial_active", hasMainTutorialActive, mainTutorialActive_, writer);
      PrintField("tutorial_id", true, tutorialId_, writer);
      PrintField("step_id", true, stepId_, writer);
    }
  }
}

#endregion Designer generated code

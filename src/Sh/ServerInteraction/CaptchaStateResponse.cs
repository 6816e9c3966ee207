/*
 * Reports whether a captcha is required, together with a question id, as a two-field
 * protocol-buffer message under extension number 413 of BaseResponse. The static constructor reads
 * CommandResponses.Descriptor so that class is initialized before this type is used. Both fields
 * are always written, may arrive in any order when parsed, and are compared one by one in Equals.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CaptchaStateResponse : pb::GeneratedMessageLite<CaptchaStateResponse> {
    private static readonly CaptchaStateResponse defaultInstance = new CaptchaStateResponse();
    /// <summary>
    /// Extension field number on BaseResponse under which this response travels.
    /// </summary>
    public const int CmdFieldNumber = 413;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.CaptchaStateResponse> Cmd;
    static CaptchaStateResponse() {
      object.ReferenceEquals(global::Sh.ServerInteraction.CommandResponses.Descriptor, null);
    }

    private bool required_;
    private int questionId_;

    private CaptchaStateResponse() {
    }

    public CaptchaStateResponse(
        bool required = false,
        int questionId = 0) {
      this.required_ = required;
      this.questionId_ = questionId;
    }

    public CaptchaStateResponse(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 8 is field 1 as a varint bool, and tag 16 is field 2 as a varint int32. A field
          // that appears twice keeps its last value.
          case 8: { input.ReadBool(out required_); break; }
          case 16: { input.ReadInt32(out questionId_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new CaptchaStateResponse(input, extensionRegistry);
    }

    public static CaptchaStateResponse DefaultInstance { get { return defaultInstance; } }
    public override CaptchaStateResponse DefaultInstanceForType { get { return DefaultInstance; } }

    public bool Required { get { return required_; } }
    public int QuestionId { get { return questionId_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Written even at false and 0, so the default response still encodes to 4 bytes.
      output.WriteBool(1, required_);
      output.WriteInt32(2, questionId_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // A bool always takes one tag byte and one value byte. Example: questionId 300 needs a
      // two-byte varint, so the total is 2 + 3 = 5 bytes.
      size += pb::CodedOutputStream.ComputeBoolSize(1, required_);
      size += pb::CodedOutputStream.ComputeInt32Size(2, questionId_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      CaptchaStateResponse other = obj as CaptchaStateResponse;
      if (other == null) return false;
      // The fields are compared independently; questionId still counts when Required is false.
      if (!required_.Equals(other.required_)) return false;
      if (!questionId_.Equals(other.questionId_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("required", true, required_, writer);
      PrintField("question_id", true, questionId_, writer);
    }
  }
}

#endregion Designer generated code

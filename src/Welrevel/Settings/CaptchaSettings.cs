/*
 * Immutable captcha settings message holding two int fields and a read-only list of Questions
 * messages, read from and written to the protocol buffer wire format. A value comes either from
 * the public constructor or from the stream constructor, which Create calls to parse this type;
 * after that nothing changes the fields. WriteTo and CalcSerializedSize walk the same three fields
 * in the same order, so they must be edited together.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Welrevel.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CaptchaSettings : pb::GeneratedMessageLite<CaptchaSettings> {
    private static readonly CaptchaSettings defaultInstance = new CaptchaSettings();

    private int attempts_;
    private int solveCaptchaCooldown_;
    /// <summary>
    /// Never null once a constructor finishes: every path ends with a list or the shared empty
    /// collection, and Count is read below without a null check.
    /// </summary>
    private sco::ReadOnlyCollection<global::Welrevel.Settings.Questions> questions_;

    private CaptchaSettings() {
      questions_ = pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.Questions>();
    }

    /// <summary>
    /// A ReadOnlyCollection wraps the caller's list without copying it, so later changes to that
    /// list show through this message.
    /// </summary>
    public CaptchaSettings(
        int attempts = 0,
        int solveCaptchaCooldown = 0,
        scg::IList<global::Welrevel.Settings.Questions> questions = null) {
      this.attempts_ = attempts;
      this.solveCaptchaCooldown_ = solveCaptchaCooldown;
      this.questions_ = questions == null ? pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.Questions>() : new sco::ReadOnlyCollection<global::Welrevel.Settings.Questions>(questions);
    }

    public CaptchaSettings(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      // Each tag is field number times 8 plus wire type: 8 and 16 are varint fields 1 and 2, and
      // 26 is the length-delimited field 3. Tag 0 never names a field.
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag ends this message when it is nested as a group; any other unknown
            // tag goes to ParseUnknownField so the loop can move past it.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          case 8: { input.ReadInt32(out attempts_); break; }
          case 16: { input.ReadInt32(out solveCaptchaCooldown_); break; }
          case 26: { questions_ = input.ReadMessageArray<global::Welrevel.Settings.Questions>(tag, global::Welrevel.Settings.Questions.DefaultInstance, extensionRegistry); break; }
        }
      }
      // Without tag 26 in the input the field is still null here, because this constructor does
      // not set it beforehand.
      if (questions_ == null) {
        questions_ = pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.Questions>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new CaptchaSettings(input, extensionRegistry);
    }

    public static CaptchaSettings DefaultInstance { get { return defaultInstance; } }
    public override CaptchaSettings DefaultInstanceForType { get { return DefaultInstance; } }

    public int Attempts { get { return attempts_; } }
    public int SolveCaptchaCooldown { get { return solveCaptchaCooldown_; } }
    public bool QuestionsNullOrEmpty { get { return questions_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Welrevel.Settings.Questions> QuestionsList { get { return questions_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, attempts_);
      output.WriteInt32(2, solveCaptchaCooldown_);
      if (questions_.Count > 0) { output.WriteMessageArray(3, questions_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Both ints are always counted, even when zero. For example, attempts 3 costs one tag byte
      // plus one varint byte, 2 in all, while a negative value takes a ten-byte varint, 11 in all.
      size += pb::CodedOutputStream.ComputeInt32Size(1, attempts_);
      size += pb::CodedOutputStream.ComputeInt32Size(2, solveCaptchaCooldown_);
      foreach (global::Welrevel.Settings.Questions element in questions_) { size += pb::CodedOutputStream.ComputeMessageSize(3, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      CaptchaSettings other = obj as CaptchaSettings;
      if (other == null) return false;
      if (!attempts_.Equals(other.attempts_)) return false;
      if (!solveCaptchaCooldown_.Equals(other.solveCaptchaCooldown_)) return false;
      if (questions_.Count != other.questions_.Count) return false;
      // Questions are compared by index, so the same items in another order make the messages
      // unequal.
      for (int ix = 0; ix < questions_.Count; ix++) { if (!object.Equals(questions_[ix], other.questions_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("attempts", true, attempts_, writer);
      PrintField("solve_captcha_cooldown", true, solveCaptchaCooldown_, writer);
      PrintField("questions", questions_, writer);
    }
  }
}

#endregion Designer generated code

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
    private bool hasMainTutorialActive;

    private TutorialStateResponse() {
    }

    public TutorialStateResponse(
        bool? mainTutorialActive = null) {
      if (mainTutorialActive != null) {
        this.mainTutorialActive_ = mainTutorialActive.Value;
        this.hasMainTutorialActive = true;
      }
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
          case 8: { hasMainTutorialActive = input.ReadBool(out mainTutorialActive_); break; }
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

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasMainTutorialActive) { output.WriteBool(1, mainTutorialActive_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      if (hasMainTutorialActive) { size += pb::CodedOutputStream.ComputeBoolSize(1, mainTutorialActive_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      TutorialStateResponse other = obj as TutorialStateResponse;
      if (other == null) return false;
      if (hasMainTutorialActive != other.hasMainTutorialActive || hasMainTutorialActive && !mainTutorialActive_.Equals(other.mainTutorialActive_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("main_tutorial_active", hasMainTutorialActive, mainTutorialActive_, writer);
    }
  }
}

#endregion Designer generated code

#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class BattleResult : pb::GeneratedMessageLite<BattleResult> {
    private static readonly BattleResult defaultInstance = new BattleResult();
    static BattleResult() {
      object.ReferenceEquals(global::Sh.ServerInteraction.Social.Descriptor, null);
    }

    private global::Sh.Settings.BattleResultType result_ = global::Sh.Settings.BattleResultType.WIN;
    private global::Sh.ServerInteraction.BattleInitialState initialState_;

    private BattleResult() {
    }

    public BattleResult(
        global::Sh.Settings.BattleResultType result = global::Sh.Settings.BattleResultType.WIN,
        global::Sh.ServerInteraction.BattleInitialState initialState = null) {
      this.result_ = result;
      this.initialState_ = initialState;
    }

    public BattleResult(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 8: { input.ReadEnum(ref result_); break; }
          case 18: { initialState_ = input.ReadMessage(global::Sh.ServerInteraction.BattleInitialState.DefaultInstance, extensionRegistry); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new BattleResult(input, extensionRegistry);
    }

    public static BattleResult DefaultInstance { get { return defaultInstance; } }
    public override BattleResult DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.Settings.BattleResultType Result { get { return result_; } }
    public global::Sh.ServerInteraction.BattleInitialState InitialState { get { return initialState_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteEnum(1, (int) result_, result_);
      if (initialState_ != null) { output.WriteMessage(2, initialState_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeEnumSize(1, (int) result_);
      if (initialState_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(2, initialState_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      BattleResult other = obj as BattleResult;
      if (other == null) return false;
      if (!result_.Equals(other.result_)) return false;
      if (!object.Equals(initialState_, other.initialState_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("result", true, result_, writer);
      PrintField("initial_state", initialState_ != null, initialState_, writer);
    }
  }
}

#endregion Designer generated code

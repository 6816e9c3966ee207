/*
 * Protocol-buffer response holding one optional BattleInitialState, attached to BaseResponse as
 * extension 1211. Create wraps the stream constructor so the message can be decoded. WriteTo and
 * CalcSerializedSize both skip the field when it is null, so they stay in step.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GoToBattleResponse : pb::GeneratedMessageLite<GoToBattleResponse> {
    private static readonly GoToBattleResponse defaultInstance = new GoToBattleResponse();
    public const int CmdFieldNumber = 1211;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.GoToBattleResponse> Cmd;
    static GoToBattleResponse() {
      // Evaluating TravelRequests.Descriptor makes that class run its static setup first; the
      // comparison itself is unused.
      object.ReferenceEquals(global::Sh.ServerInteraction.TravelRequests.Descriptor, null);
    }

    private global::Sh.ServerInteraction.BattleInitialState initialState_;

    /// <summary>
    /// Used only for the default instance, whose state is null.
    /// </summary>
    private GoToBattleResponse() {
    }

    public GoToBattleResponse(
        global::Sh.ServerInteraction.BattleInitialState initialState = null) {
      // Null means the state is absent, and it is then neither written nor counted.
      this.initialState_ = initialState;
    }

    public GoToBattleResponse(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1 with wire type 2. The nested message is decoded against the
          // BattleInitialState default, and the extension registry is passed on to that decoding.
          case 10: { initialState_ = input.ReadMessage(global::Sh.ServerInteraction.BattleInitialState.DefaultInstance, extensionRegistry); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new GoToBattleResponse(input, extensionRegistry);
    }

    public static GoToBattleResponse DefaultInstance { get { return defaultInstance; } }
    public override GoToBattleResponse DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.ServerInteraction.BattleInitialState InitialState { get { return initialState_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (initialState_ != null) { output.WriteMessage(1, initialState_); }
    }

    /// <summary>
    /// Recomputed on every read; an empty response measures 0 bytes.
    /// </summary>
    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      if (initialState_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, initialState_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      GoToBattleResponse other = obj as GoToBattleResponse;
      if (other == null) return false;
      // object.Equals treats two null states as equal, and null against non-null as different.
      if (!object.Equals(initialState_, other.initialState_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("initial_state", initialState_ != null, initialState_, writer);
    }
  }
}

#endregion Designer generated code

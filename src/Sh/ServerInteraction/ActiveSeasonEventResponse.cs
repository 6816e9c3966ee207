/*
 * Defines a message that holds at most one SeasonEventState and is attached to BaseResponse as
 * extension field 402 through the static Cmd field. A message is built either from an optional
 * state or by parsing a coded stream, and has no setters afterwards. WriteTo and
 * CalcSerializedSize both skip the field when it is null, so the bytes written and the size
 * reported always agree.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ActiveSeasonEventResponse : pb::GeneratedMessageLite<ActiveSeasonEventResponse> {
    /// <summary>
    /// Shared empty message returned by DefaultInstance; it is built through the private
    /// constructor, so its state is null.
    /// </summary>
    private static readonly ActiveSeasonEventResponse defaultInstance = new ActiveSeasonEventResponse();
    public const int CmdFieldNumber = 402;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.ActiveSeasonEventResponse> Cmd;
    static ActiveSeasonEventResponse() {
      // Reading CommandResponses.Descriptor makes that type initialize before this one is used;
      // the comparison result is discarded.
      object.ReferenceEquals(global::Sh.ServerInteraction.CommandResponses.Descriptor, null);
    }

    private global::Sh.ServerInteraction.SeasonEventState state_;

    private ActiveSeasonEventResponse() {
    }

    public ActiveSeasonEventResponse(
        global::Sh.ServerInteraction.SeasonEventState state = null) {
      this.state_ = state;
    }

    /// <summary>
    /// Parses until ReadTag reports the end of input or an end-group tag appears. Tag 10 is field 1
    /// with wire type 2 (1 &lt;&lt; 3 | 2) and is read as a nested SeasonEventState. A tag of 0
    /// throws, and any other tag goes to ParseUnknownField.
    /// </summary>
    public ActiveSeasonEventResponse(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 10: { state_ = input.ReadMessage(global::Sh.ServerInteraction.SeasonEventState.DefaultInstance, extensionRegistry); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ActiveSeasonEventResponse(input, extensionRegistry);
    }

    public static ActiveSeasonEventResponse DefaultInstance { get { return defaultInstance; } }
    public override ActiveSeasonEventResponse DefaultInstanceForType { get { return DefaultInstance; } }

    /// <summary>
    /// Presence is only a non-null check, with no separate flag.
    /// </summary>
    public bool HasState { get { return state_ != null; } }
    public global::Sh.ServerInteraction.SeasonEventState State { get { return state_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (state_ != null) { output.WriteMessage(1, state_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      if (state_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, state_); }
      return size;
    }

    /// <summary>
    /// Returns 0 for every instance, which stays consistent with Equals whatever state holds.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ActiveSeasonEventResponse other = obj as ActiveSeasonEventResponse;
      if (other == null) return false;
      if (!object.Equals(state_, other.state_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("state", state_ != null, state_, writer);
    }
  }
}

#endregion Designer generated code

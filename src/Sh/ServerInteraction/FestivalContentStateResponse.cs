/*
 * Carries a festival's content answer: an id, a start value, an end value and an ordered list of
 * FestivalContentState items. It is attached to BaseResponse as extension field 353 through Cmd,
 * which FestivalRequests assigns in its static constructor. The three integers are written and
 * counted on every call, whatever their values, while the list is written only when it has items.
 * Every construction path leaves states_ non-null, and WriteTo, CalcSerializedSize and Equals rely
 * on that because they read its Count without checking.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class FestivalContentStateResponse : pb::GeneratedMessageLite<FestivalContentStateResponse> {
    private static readonly FestivalContentStateResponse defaultInstance = new FestivalContentStateResponse();
    public const int CmdFieldNumber = 353;
    /// <summary>
    /// Set only by FestivalRequests' static constructor; the read of FestivalRequests.Descriptor
    /// below makes that constructor run before this type is used.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.FestivalContentStateResponse> Cmd;
    static FestivalContentStateResponse() {
      object.ReferenceEquals(global::Sh.ServerInteraction.FestivalRequests.Descriptor, null);
    }

    private int festivalId_;
    private int startTime_;
    private int endTime_;
    private sco::ReadOnlyCollection<global::Sh.ServerInteraction.FestivalContentState> states_;

    private FestivalContentStateResponse() {
      states_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.FestivalContentState>();
    }

    public FestivalContentStateResponse(
        int festivalId = 0,
        int startTime = 0,
        int endTime = 0,
        scg::IList<global::Sh.ServerInteraction.FestivalContentState> states = null) {
      this.festivalId_ = festivalId;
      this.startTime_ = startTime;
      this.endTime_ = endTime;
      // ReadOnlyCollection wraps the caller's list instead of copying it, so later changes to that
      // list show through this message; a null list falls back to the shared cached collection.
      this.states_ = states == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.FestivalContentState>() : new sco::ReadOnlyCollection<global::Sh.ServerInteraction.FestivalContentState>(states);
    }

    public FestivalContentStateResponse(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tags 8, 16 and 24 are fields 1, 2 and 3 as varints. Tag 34 is field 4,
          // length-delimited, and each item is parsed against FestivalContentState.DefaultInstance
          // with the same registry so that its shop and ads extensions can resolve.
          case 8: { input.ReadInt32(out festivalId_); break; }
          case 16: { input.ReadInt32(out startTime_); break; }
          case 24: { input.ReadInt32(out endTime_); break; }
          case 34: { states_ = input.ReadMessageArray<global::Sh.ServerInteraction.FestivalContentState>(tag, global::Sh.ServerInteraction.FestivalContentState.DefaultInstance, extensionRegistry); break; }
        }
      }
      // Input without field 4 leaves states_ null, so it is replaced here by the cached collection
      // to keep the non-null rule.
      if (states_ == null) {
        states_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.FestivalContentState>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new FestivalContentStateResponse(input, extensionRegistry);
    }

    public static FestivalContentStateResponse DefaultInstance { get { return defaultInstance; } }
    public override FestivalContentStateResponse DefaultInstanceForType { get { return DefaultInstance; } }

    public int FestivalId { get { return festivalId_; } }
    public int StartTime { get { return startTime_; } }
    public int EndTime { get { return endTime_; } }
    public sco::ReadOnlyCollection<global::Sh.ServerInteraction.FestivalContentState> StatesList { get { return states_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, festivalId_);
      output.WriteInt32(2, startTime_);
      output.WriteInt32(3, endTime_);
      // An empty list keeps field 4 off the wire, and a parser reading that output then takes the
      // null branch in the stream constructor.
      if (states_.Count > 0) { output.WriteMessageArray(4, states_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Each int32 costs one tag byte plus its varint. With festivalId 7 and both times 0 the
      // total is 2 + 2 + 2 = 6 bytes, while a negative value takes ten varint bytes, giving 11 for
      // that field.
      size += pb::CodedOutputStream.ComputeInt32Size(1, festivalId_);
      size += pb::CodedOutputStream.ComputeInt32Size(2, startTime_);
      size += pb::CodedOutputStream.ComputeInt32Size(3, endTime_);
      foreach (global::Sh.ServerInteraction.FestivalContentState element in states_) { size += pb::CodedOutputStream.ComputeMessageSize(4, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      FestivalContentStateResponse other = obj as FestivalContentStateResponse;
      if (other == null) return false;
      if (!festivalId_.Equals(other.festivalId_)) return false;
      if (!startTime_.Equals(other.startTime_)) return false;
      if (!endTime_.Equals(other.endTime_)) return false;
      // The lists must match in length and then item by item in the same order, so the same states
      // in another order are unequal.
      if (states_.Count != other.states_.Count) return false;
      for (int ix = 0; ix < states_.Count; ix++) { if (!object.Equals(states_[ix], other.states_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("festival_id", true, festivalId_, writer);
      PrintField("start_time", true, startTime_, writer);
      PrintField("end_time", true, endTime_, writer);
      PrintField("states", states_, writer);
    }
  }
}

#endregion Designer generated code

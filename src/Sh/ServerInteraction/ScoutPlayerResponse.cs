/*
 * Answers a scout request inside a BaseResponse as extension field 411 through Cmd. It holds a
 * current time, an optional point id and a list of RoomEntry messages. The current time is always
 * written, the point id only when its presence flag is set, and the rooms only when the list has
 * elements. The list is never null after construction, because each constructor falls back to a
 * shared empty read-only collection, so WriteTo and CalcSerializedSize can use it directly.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ScoutPlayerResponse : pb::GeneratedMessageLite<ScoutPlayerResponse> {
    private static readonly ScoutPlayerResponse defaultInstance = new ScoutPlayerResponse();
    public const int CmdFieldNumber = 411;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.ScoutPlayerResponse> Cmd;
    static ScoutPlayerResponse() {
      // Forces CommandResponses' static initialization to run first; the comparison result is
      // discarded.
      object.ReferenceEquals(global::Sh.ServerInteraction.CommandResponses.Descriptor, null);
    }

    private int currentTime_;
    private int pointId_;
    /// <summary>
    /// True only when a point id was passed to the constructor or read from the stream. PointId
    /// returns 0 otherwise.
    /// </summary>
    private bool hasPointId;

    private sco::ReadOnlyCollection<global::Sh.ServerInteraction.RoomEntry> rooms_;

    private ScoutPlayerResponse() {
      rooms_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.RoomEntry>();
    }

    public ScoutPlayerResponse(
        int currentTime = 0,
        int? pointId = null,
        scg::IList<global::Sh.ServerInteraction.RoomEntry> rooms = null) {
      this.currentTime_ = currentTime;
      if (pointId != null) {
        this.pointId_ = pointId.Value;
        this.hasPointId = true;
      }
      // The given list is wrapped by ReadOnlyCollection, not copied, so later edits to it show
      // through RoomsList.
      this.rooms_ = rooms == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.RoomEntry>() : new sco::ReadOnlyCollection<global::Sh.ServerInteraction.RoomEntry>(rooms);
    }

    public ScoutPlayerResponse(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 8: { input.ReadInt32(out currentTime_); break; }
          // The result of ReadInt32 becomes the presence flag. Tag 26 is field 3,
          // length-delimited, read with RoomEntry's default instance and the registry so that each
          // room's extensions can be parsed.
          case 16: { hasPointId = input.ReadInt32(out pointId_); break; }
          case 26: { rooms_ = input.ReadMessageArray<global::Sh.ServerInteraction.RoomEntry>(tag, global::Sh.ServerInteraction.RoomEntry.DefaultInstance, extensionRegistry); break; }
        }
      }
      // This constructor doesn't start with the empty list. Without this step, a stream with no
      // rooms would leave rooms_ null.
      if (rooms_ == null) {
        rooms_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.RoomEntry>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ScoutPlayerResponse(input, extensionRegistry);
    }

    public static ScoutPlayerResponse DefaultInstance { get { return defaultInstance; } }
    public override ScoutPlayerResponse DefaultInstanceForType { get { return DefaultInstance; } }

    public int CurrentTime { get { return currentTime_; } }
    public bool HasPointId { get { return hasPointId; } }
    public int PointId { get { return pointId_; } }
    public sco::ReadOnlyCollection<global::Sh.ServerInteraction.RoomEntry> RoomsList { get { return rooms_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, currentTime_);
      if (hasPointId) { output.WriteInt32(2, pointId_); }
      if (rooms_.Count > 0) { output.WriteMessageArray(3, rooms_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, currentTime_);
      if (hasPointId) { size += pb::CodedOutputStream.ComputeInt32Size(2, pointId_); }
      // Each room adds its tag, a length prefix and RoomEntry's own size, extensions included. An
      // empty list adds nothing, matching WriteTo skipping field 3 when Count is 0.
      foreach (global::Sh.ServerInteraction.RoomEntry element in rooms_) { size += pb::CodedOutputStream.ComputeMessageSize(3, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ScoutPlayerResponse other = obj as ScoutPlayerResponse;
      if (other == null) return false;
      if (!currentTime_.Equals(other.currentTime_)) return false;
      // The point id value counts only when both sides have one, so two responses without a point
      // id pass this check whatever pointId_ holds.
      if (hasPointId != other.hasPointId || hasPointId && !pointId_.Equals(other.pointId_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("current_time", true, currentTime_, writer);
      PrintField("point_id", hasPointId, pointId_, writer);
      PrintField("rooms", rooms_, writer);
    }
  }
}

#endregion Designer generated code

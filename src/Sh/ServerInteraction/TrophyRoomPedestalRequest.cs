/*
 * Names a room and a pedestal by two integer ids in a request message, attached to BaseRequest as
 * extension field 308. It is built directly or parsed from a stream, and both ids are always
 * written, in field order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TrophyRoomPedestalRequest : pb::GeneratedMessageLite<TrophyRoomPedestalRequest> {
    private static readonly TrophyRoomPedestalRequest defaultInstance = new TrophyRoomPedestalRequest();
    /// <summary>
    /// Must match the number used when Cmd is created; this class never assigns Cmd.
    /// </summary>
    public const int CmdFieldNumber = 308;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.TrophyRoomPedestalRequest> Cmd;
    static TrophyRoomPedestalRequest() {
      // Forces CommandRequests to initialize first; the comparison result is unused.
      object.ReferenceEquals(global::Sh.ServerInteraction.CommandRequests.Descriptor, null);
    }

    private int roomId_;
    private int pedestalId_;

    private TrophyRoomPedestalRequest() {
    }

    public TrophyRoomPedestalRequest(
        int roomId = 0,
        int pedestalId = 0) {
      this.roomId_ = roomId;
      this.pedestalId_ = pedestalId;
    }

    /// <summary>
    /// Reads until the end of input; the two fields may arrive in either order, and a repeated tag
    /// overwrites its field.
    /// </summary>
    public TrophyRoomPedestalRequest(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // 8 is (1 << 3) | 0 for the room, and 16 is (2 << 3) | 0 for the pedestal; both are
          // varints.
          case 8: { input.ReadInt32(out roomId_); break; }
          case 16: { input.ReadInt32(out pedestalId_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new TrophyRoomPedestalRequest(input, extensionRegistry);
    }

    public static TrophyRoomPedestalRequest DefaultInstance { get { return defaultInstance; } }
    public override TrophyRoomPedestalRequest DefaultInstanceForType { get { return DefaultInstance; } }

    public int RoomId { get { return roomId_; } }
    public int PedestalId { get { return pedestalId_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Neither id is skipped when it is zero. For example, room 2 and pedestal 5 give four bytes:
      // tag 8, 2, tag 16, 5.
      output.WriteInt32(1, roomId_);
      output.WriteInt32(2, pedestalId_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, roomId_);
      // Mirrors WriteTo. A negative id adds ten value bytes, since negative int32 values use
      // ten-byte varints.
      size += pb::CodedOutputStream.ComputeInt32Size(2, pedestalId_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    /// <summary>
    /// Both ids must match for the requests to be equal.
    /// </summary>
    public override bool Equals(object obj) {
      TrophyRoomPedestalRequest other = obj as TrophyRoomPedestalRequest;
      if (other == null) return false;
      if (!roomId_.Equals(other.roomId_)) return false;
      if (!pedestalId_.Equals(other.pedestalId_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Both fields are always reported present, just as WriteTo always writes them.
      PrintField("room_id", true, roomId_, writer);
      PrintField("pedestal_id", true, pedestalId_, writer);
    }
  }
}

#endregion Designer generated code

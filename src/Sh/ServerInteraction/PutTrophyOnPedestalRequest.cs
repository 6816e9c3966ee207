/*
 * Carries three integers, a room id, a pedestal id and a trophy id, as a request message that
 * extends BaseRequest under field number 307 via Cmd. Instances are immutable: values are set once
 * by the public constructor or by the stream constructor, then read through the properties.
 * WriteTo and CalcSerializedSize emit fields 1 to 3 in the same order and always include all
 * three, so SerializedSize matches the written bytes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class PutTrophyOnPedestalRequest : pb::GeneratedMessageLite<PutTrophyOnPedestalRequest> {
    private static readonly PutTrophyOnPedestalRequest defaultInstance = new PutTrophyOnPedestalRequest();
    public const int CmdFieldNumber = 307;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.PutTrophyOnPedestalRequest> Cmd;
    static PutTrophyOnPedestalRequest() {
      // Touching CommandRequests.Descriptor makes that class's static initialization run before
      // this type is used; Cmd itself is not assigned in this class.
      object.ReferenceEquals(global::Sh.ServerInteraction.CommandRequests.Descriptor, null);
    }

    private int roomId_;
    private int pedestalId_;
    private int trophyId_;

    private PutTrophyOnPedestalRequest() {
    }

    /// <summary>
    /// Omitted arguments default to 0, which cannot be told apart from an explicit 0 because no
    /// presence flags are kept.
    /// </summary>
    public PutTrophyOnPedestalRequest(
        int roomId = 0,
        int pedestalId = 0,
        int trophyId = 0) {
      this.roomId_ = roomId;
      this.pedestalId_ = pedestalId;
      this.trophyId_ = trophyId;
    }

    /// <summary>
    /// Tags 8, 16 and 24 are fields 1, 2 and 3 as varints. End of stream or an end-group tag ends
    /// the loop, and unrecognized tags go to ParseUnknownField.
    /// </summary>
    public PutTrophyOnPedestalRequest(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 8: { input.ReadInt32(out roomId_); break; }
          case 16: { input.ReadInt32(out pedestalId_); break; }
          case 24: { input.ReadInt32(out trophyId_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new PutTrophyOnPedestalRequest(input, extensionRegistry);
    }

    public static PutTrophyOnPedestalRequest DefaultInstance { get { return defaultInstance; } }
    public override PutTrophyOnPedestalRequest DefaultInstanceForType { get { return DefaultInstance; } }

    public int RoomId { get { return roomId_; } }
    public int PedestalId { get { return pedestalId_; } }
    public int TrophyId { get { return trophyId_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, roomId_);
      output.WriteInt32(2, pedestalId_);
      output.WriteInt32(3, trophyId_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// For ids from 0 to 127 each field takes 2 bytes, so room 3, pedestal 1 and trophy 12 measure
    /// 6. Larger ids grow by one byte for every extra 7 bits.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, roomId_);
      size += pb::CodedOutputStream.ComputeInt32Size(2, pedestalId_);
      size += pb::CodedOutputStream.ComputeInt32Size(3, trophyId_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      PutTrophyOnPedestalRequest other = obj as PutTrophyOnPedestalRequest;
      if (other == null) return false;
      if (!roomId_.Equals(other.roomId_)) return false;
      if (!pedestalId_.Equals(other.pedestalId_)) return false;
      if (!trophyId_.Equals(other.trophyId_)) return false;
      return true;
    }

    /// <summary>
    /// Printed labels use the underscored wire names rather than the property names.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("room_id", true, roomId_, writer);
      PrintField("pedestal_id", true, pedestalId_, writer);
      PrintField("trophy_id", true, trophyId_, writer);
    }
  }
}

#endregion Designer generated code

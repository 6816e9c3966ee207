/*
 * Carries two int32 values that are always present and one optional int32, and is attached to
 * BaseRequest as extension field 1201. The private fields are filled once, by the named-argument
 * constructor or by the stream constructor. WriteTo and CalcSerializedSize must agree byte for
 * byte: fields 1 and 2 are written even when zero, and field 3 only when its presence flag is set.
 * Equals and PrintTo follow the same presence rule.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class StartCraftRequest : pb::GeneratedMessageLite<StartCraftRequest> {
    private static readonly StartCraftRequest defaultInstance = new StartCraftRequest();
    public const int CmdFieldNumber = 1201;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.StartCraftRequest> Cmd;
    static StartCraftRequest() {
      // Reading CraftRequests.Descriptor only forces that class's static constructor to run. Cmd
      // is never assigned in this class, so it stays null until some other static initialization
      // sets it.
      object.ReferenceEquals(global::Sh.ServerInteraction.CraftRequests.Descriptor, null);
    }

    private int roomId_;
    private int elementId_;
    private int additionalPieceId_;
    /// <summary>
    /// Kept separate from additionalPieceId_ because 0 can be sent as a real value. A request built
    /// with additionalPieceId: 0 writes field 3; one built without it does not.
    /// </summary>
    private bool hasAdditionalPieceId;

    private StartCraftRequest() {
    }

    public StartCraftRequest(
        int roomId = 0,
        int elementId = 0,
        int? additionalPieceId = null) {
      this.roomId_ = roomId;
      this.elementId_ = elementId;
      // Passing null leaves both fields at their defaults (0 and false), the same state as
      // DefaultInstance.
      if (additionalPieceId != null) {
        this.additionalPieceId_ = additionalPieceId.Value;
        this.hasAdditionalPieceId = true;
      }
    }

    public StartCraftRequest(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // These tags are field << 3 with wire type 0 (varint): 8, 16 and 24 stand for fields 1,
          // 2 and 3.
          case 8: { input.ReadInt32(out roomId_); break; }
          case 16: { input.ReadInt32(out elementId_); break; }
          // The flag takes ReadInt32's success result, so it is set only once a value has actually
          // been read. A repeated field 3 overwrites the earlier value.
          case 24: { hasAdditionalPieceId = input.ReadInt32(out additionalPieceId_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new StartCraftRequest(input, extensionRegistry);
    }

    public static StartCraftRequest DefaultInstance { get { return defaultInstance; } }
    public override StartCraftRequest DefaultInstanceForType { get { return DefaultInstance; } }

    public int RoomId { get { return roomId_; } }
    public int ElementId { get { return elementId_; } }
    public bool HasAdditionalPieceId { get { return hasAdditionalPieceId; } }
    public int AdditionalPieceId { get { return additionalPieceId_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Written unconditionally, so even DefaultInstance serializes to four bytes: for each of
      // fields 1 and 2, one tag byte and one zero varint.
      output.WriteInt32(1, roomId_);
      output.WriteInt32(2, elementId_);
      if (hasAdditionalPieceId) { output.WriteInt32(3, additionalPieceId_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Must match WriteTo exactly. For roomId 5, ComputeInt32Size(1, 5) is 2: one tag byte and
      // one value byte. A negative int32 is sign-extended to ten value bytes, which gives 11.
      size += pb::CodedOutputStream.ComputeInt32Size(1, roomId_);
      size += pb::CodedOutputStream.ComputeInt32Size(2, elementId_);
      if (hasAdditionalPieceId) { size += pb::CodedOutputStream.ComputeInt32Size(3, additionalPieceId_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      StartCraftRequest other = obj as StartCraftRequest;
      if (other == null) return false;
      if (!roomId_.Equals(other.roomId_)) return false;
      if (!elementId_.Equals(other.elementId_)) return false;
      // Different presence flags make the messages unequal. The stored values are compared only
      // when both flags are set.
      if (hasAdditionalPieceId != other.hasAdditionalPieceId || hasAdditionalPieceId && !additionalPieceId_.Equals(other.additionalPieceId_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // room_id and element_id are always printed, just as they are always written.
      PrintField("room_id", true, roomId_, writer);
      PrintField("element_id", true, elementId_, writer);
      PrintField("additional_piece_id", hasAdditionalPieceId, additionalPieceId_, writer);
    }
  }
}

#endregion Designer generated code

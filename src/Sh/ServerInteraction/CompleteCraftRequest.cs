/*
 * Carries a room id and a price as int32 fields 1 and 2 and converts them to and from the protocol
 * buffer wire format. It travels as extension 1202 of BaseRequest. CraftRequests' static
 * constructor assigns Cmd, and the static constructor here makes that run by touching
 * CraftRequests.Descriptor. The values are fixed at construction and exposed read-only.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CompleteCraftRequest : pb::GeneratedMessageLite<CompleteCraftRequest> {
    private static readonly CompleteCraftRequest defaultInstance = new CompleteCraftRequest();
    public const int CmdFieldNumber = 1202;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.CompleteCraftRequest> Cmd;
    static CompleteCraftRequest() {
      // Accessing a static field of CraftRequests runs its static constructor, which fills in Cmd
      // for this and the other craft messages; the comparison result itself is discarded.
      object.ReferenceEquals(global::Sh.ServerInteraction.CraftRequests.Descriptor, null);
    }

    private int roomId_;
    private int price_;

    private CompleteCraftRequest() {
    }

    public CompleteCraftRequest(
        int roomId = 0,
        int price = 0) {
      this.roomId_ = roomId;
      this.price_ = price;
    }

    public CompleteCraftRequest(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tags 8 and 16 are fields 1 and 2 with the varint wire type, (1 << 3) | 0 and (2 << 3)
          // | 0. A field missing from the input stays 0.
          case 8: { input.ReadInt32(out roomId_); break; }
          case 16: { input.ReadInt32(out price_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new CompleteCraftRequest(input, extensionRegistry);
    }

    public static CompleteCraftRequest DefaultInstance { get { return defaultInstance; } }
    public override CompleteCraftRequest DefaultInstanceForType { get { return DefaultInstance; } }

    public int RoomId { get { return roomId_; } }
    public int Price { get { return price_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Both fields are written even when 0, which matches CalcSerializedSize, since it counts
      // both.
      output.WriteInt32(1, roomId_);
      output.WriteInt32(2, price_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // With roomId 5 and price 300 the total is (1 + 1) + (1 + 2) = 5 bytes, because 300 needs
      // two varint bytes; a negative value takes ten.
      size += pb::CodedOutputStream.ComputeInt32Size(1, roomId_);
      size += pb::CodedOutputStream.ComputeInt32Size(2, price_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      CompleteCraftRequest other = obj as CompleteCraftRequest;
      if (other == null) return false;
      if (!roomId_.Equals(other.roomId_)) return false;
      if (!price_.Equals(other.price_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("room_id", true, roomId_, writer);
      PrintField("price", true, price_, writer);
    }
  }
}

#endregion Designer generated code

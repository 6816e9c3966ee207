/*
 * Holds a craft piece id and a count as int32 fields 1 and 2 and converts them to and from the
 * protocol buffer wire format. Through Ext it is attached to ChatMsgBody as extension 107, so a
 * chat message body can carry these values. The static constructor forces Social's static
 * initialization before use. The layout matches CraftPieceReward, but this is a distinct type with
 * a different extension target.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CraftPieceMsgBody : pb::GeneratedMessageLite<CraftPieceMsgBody> {
    private static readonly CraftPieceMsgBody defaultInstance = new CraftPieceMsgBody();
    public const int ExtFieldNumber = 107;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.ChatMsgBody, global::Sh.ServerInteraction.CraftPieceMsgBody> Ext;
    static CraftPieceMsgBody() {
      // Only the side effect matters: reading Social.Descriptor runs Social's type initialization,
      // and the result of the comparison is thrown away.
      object.ReferenceEquals(global::Sh.ServerInteraction.Social.Descriptor, null);
    }

    private int craftPieceId_;
    private int count_;

    private CraftPieceMsgBody() {
    }

    public CraftPieceMsgBody(
        int craftPieceId = 0,
        int count = 0) {
      // Values are stored as given, with no range check, so zero or negative counts are kept and
      // written.
      this.craftPieceId_ = craftPieceId;
      this.count_ = count;
    }

    public CraftPieceMsgBody(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tags 8 and 16 select fields 1 and 2 as varints. Either may be absent, leaving 0, and
          // if a tag repeats, the last value read is kept.
          case 8: { input.ReadInt32(out craftPieceId_); break; }
          case 16: { input.ReadInt32(out count_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new CraftPieceMsgBody(input, extensionRegistry);
    }

    public static CraftPieceMsgBody DefaultInstance { get { return defaultInstance; } }
    public override CraftPieceMsgBody DefaultInstanceForType { get { return DefaultInstance; } }

    public int CraftPieceId { get { return craftPieceId_; } }
    public int Count { get { return count_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, craftPieceId_);
      output.WriteInt32(2, count_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // A count of -1 costs 1 + 10 = 11 bytes, because a negative int32 is sign-extended to ten
      // varint bytes; a count of 1 costs 2.
      size += pb::CodedOutputStream.ComputeInt32Size(1, craftPieceId_);
      size += pb::CodedOutputStream.ComputeInt32Size(2, count_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      CraftPieceMsgBody other = obj as CraftPieceMsgBody;
      if (other == null) return false;
      if (!craftPieceId_.Equals(other.craftPieceId_)) return false;
      if (!count_.Equals(other.count_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("craft_piece_id", true, craftPieceId_, writer);
      PrintField("count", true, count_, writer);
    }
  }
}

#endregion Designer generated code

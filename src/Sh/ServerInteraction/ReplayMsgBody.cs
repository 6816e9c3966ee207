/*
 * Carries one replay id as a protobuf lite message, declared through the static Ext field as an
 * extension of ChatMsgBody with field number 101. The id is a plain int without a presence flag,
 * so it is always written, sized, compared and printed, and a stream without field 1 yields 0.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ReplayMsgBody : pb::GeneratedMessageLite<ReplayMsgBody> {
    private static readonly ReplayMsgBody defaultInstance = new ReplayMsgBody();
    public const int ExtFieldNumber = 101;
    /// <summary>
    /// Not assigned in this class, so it holds null until other code sets it.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.ChatMsgBody, global::Sh.ServerInteraction.ReplayMsgBody> Ext;
    static ReplayMsgBody() {
      // Reading Social.Descriptor makes the runtime initialize Social's static state before this
      // type is used; the comparison result is discarded.
      object.ReferenceEquals(global::Sh.ServerInteraction.Social.Descriptor, null);
    }

    private int replayId_;

    private ReplayMsgBody() {
    }

    public ReplayMsgBody(
        int replayId = 0) {
      this.replayId_ = replayId;
    }

    public ReplayMsgBody(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 8 is field 1 with wire type 0 (1*8+0), and a later occurrence overwrites an
          // earlier one.
          case 8: { input.ReadInt32(out replayId_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ReplayMsgBody(input, extensionRegistry);
    }

    public static ReplayMsgBody DefaultInstance { get { return defaultInstance; } }
    public override ReplayMsgBody DefaultInstanceForType { get { return DefaultInstance; } }

    public int ReplayId { get { return replayId_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, replayId_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Example: replay id 1000 needs 2 varint bytes, so with its tag byte the message is 3 bytes.
      size += pb::CodedOutputStream.ComputeInt32Size(1, replayId_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ReplayMsgBody other = obj as ReplayMsgBody;
      if (other == null) return false;
      if (!replayId_.Equals(other.replayId_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("replay_id", true, replayId_, writer);
    }
  }
}

#endregion Designer generated code

/*
 * Carries one rune id as a message attached to ChatMsgBody as extension field 108 through Ext. The
 * id is a plain int with no presence flag. It is written on every serialization, even when it is
 * 0, and a parsed message that lacks it reads back as 0.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class RuneMsgBody : pb::GeneratedMessageLite<RuneMsgBody> {
    private static readonly RuneMsgBody defaultInstance = new RuneMsgBody();
    public const int ExtFieldNumber = 108;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.ChatMsgBody, global::Sh.ServerInteraction.RuneMsgBody> Ext;
    static RuneMsgBody() {
      // Forces Social's static initialization to run before this type is used; the comparison
      // result is discarded.
      object.ReferenceEquals(global::Sh.ServerInteraction.Social.Descriptor, null);
    }

    private int runeId_;

    private RuneMsgBody() {
    }

    public RuneMsgBody(
        int runeId = 0) {
      this.runeId_ = runeId;
    }

    public RuneMsgBody(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      // Only tag 8, field 1 as a varint, is read into runeId_. A repeated tag 8 keeps the last
      // value. Other tags go to ParseUnknownField, except 0, which throws.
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
          case 8: { input.ReadInt32(out runeId_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new RuneMsgBody(input, extensionRegistry);
    }

    public static RuneMsgBody DefaultInstance { get { return defaultInstance; } }
    public override RuneMsgBody DefaultInstanceForType { get { return DefaultInstance; } }

    public int RuneId { get { return runeId_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, runeId_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Example: a rune id of 5 takes one tag byte and one varint byte, 2 bytes in all. An id of 300
    /// takes 3 bytes, and any negative id takes 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, runeId_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      RuneMsgBody other = obj as RuneMsgBody;
      if (other == null) return false;
      if (!runeId_.Equals(other.runeId_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("rune_id", true, runeId_, writer);
    }
  }
}

#endregion Designer generated code

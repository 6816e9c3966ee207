/*
 * Holds one optional text string and is attached to ChatMsgBody as extension field 100. It is
 * built once, either from named arguments or by reading a stream, and is never changed afterwards.
 * WriteTo and CalcSerializedSize write and measure the same bytes, and Equals and PrintTo treat a
 * null text as absent. The Ext handle is not assigned here; the static constructor forces Social's
 * static constructor to run, and that assigns it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SimpleMsgBody : pb::GeneratedMessageLite<SimpleMsgBody> {
    private static readonly SimpleMsgBody defaultInstance = new SimpleMsgBody();
    public const int ExtFieldNumber = 100;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.ChatMsgBody, global::Sh.ServerInteraction.SimpleMsgBody> Ext;
    static SimpleMsgBody() {
      // The result is thrown away, because reading Social.Descriptor is only a way to run Social's
      // static constructor. The defaultInstance initializer runs before this body, so Social
      // already sees a non-null DefaultInstance if this line is what starts it.
      object.ReferenceEquals(global::Sh.ServerInteraction.Social.Descriptor, null);
    }

    private string text_;

    private SimpleMsgBody() {
    }

    public SimpleMsgBody(
        string text = null) {
      this.text_ = text;
    }

    public SimpleMsgBody(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1 with wire type 2 (length-delimited), so bytes 0A 02 68 69 parse to
          // the text "hi". If field 1 appears again, the later value overwrites the earlier one.
          case 10: { input.ReadString(out text_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new SimpleMsgBody(input, extensionRegistry);
    }

    public static SimpleMsgBody DefaultInstance { get { return defaultInstance; } }
    public override SimpleMsgBody DefaultInstanceForType { get { return DefaultInstance; } }

    public string Text { get { return text_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // A null text writes nothing, so DefaultInstance serializes to zero bytes and parses back
      // with text still null.
      if (text_ != null) { output.WriteString(1, text_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      if (text_ != null) { size += pb::CodedOutputStream.ComputeStringSize(1, text_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      SimpleMsgBody other = obj as SimpleMsgBody;
      if (other == null) return false;
      if (!object.Equals(text_, other.text_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("text", text_ != null, text_, writer);
    }
  }
}

#endregion Designer generated code

/*
 * Carries a clan message-of-the-day request, one optional text field, registered as BaseRequest
 * extension 953 through Cmd. The stream constructor reads field 1, and HasMessage reports whether
 * it was set. WriteTo and CalcSerializedSize both skip the field when it is null, so an unset
 * message encodes as zero bytes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SetClanMessageOfTheDayRequest : pb::GeneratedMessageLite<SetClanMessageOfTheDayRequest> {
    private static readonly SetClanMessageOfTheDayRequest defaultInstance = new SetClanMessageOfTheDayRequest();
    public const int CmdFieldNumber = 953;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.SetClanMessageOfTheDayRequest> Cmd;
    static SetClanMessageOfTheDayRequest() {
      // Reading ClanMessageOfTheDay.Descriptor runs that class's static initialization before this
      // type is used.
      object.ReferenceEquals(global::Sh.ServerInteraction.ClanMessageOfTheDay.Descriptor, null);
    }

    private string message_;

    /// <summary>
    /// Used only for defaultInstance, whose message is null and whose HasMessage is false.
    /// </summary>
    private SetClanMessageOfTheDayRequest() {
    }

    public SetClanMessageOfTheDayRequest(
        string message = null) {
      this.message_ = message;
    }

    public SetClanMessageOfTheDayRequest(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1, length-delimited; any other nonzero tag goes to ParseUnknownField
          // unless it ends a group.
          case 10: { input.ReadString(out message_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new SetClanMessageOfTheDayRequest(input, extensionRegistry);
    }

    public static SetClanMessageOfTheDayRequest DefaultInstance { get { return defaultInstance; } }
    public override SetClanMessageOfTheDayRequest DefaultInstanceForType { get { return DefaultInstance; } }

    /// <summary>
    /// An empty message still reports true; only null reads as unset.
    /// </summary>
    public bool HasMessage { get { return message_ != null; } }
    public string Message { get { return message_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (message_ != null) { output.WriteString(1, message_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // A 200-byte message adds 203: one tag byte, two length bytes because 200 exceeds 127, and
      // the text itself.
      if (message_ != null) { size += pb::CodedOutputStream.ComputeStringSize(1, message_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      SetClanMessageOfTheDayRequest other = obj as SetClanMessageOfTheDayRequest;
      if (other == null) return false;
      // Compared by value, with two null messages counting as equal.
      if (!object.Equals(message_, other.message_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("message", message_ != null, message_, writer);
    }
  }
}

#endregion Designer generated code

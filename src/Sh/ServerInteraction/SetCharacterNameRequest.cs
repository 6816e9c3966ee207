/*
 * Holds a character name request, one optional string, sent as BaseRequest extension 312. Parsing
 * keeps only field 1, and WriteTo emits it only when non-null. CalcSerializedSize applies the same
 * check, so the reported size matches the output.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SetCharacterNameRequest : pb::GeneratedMessageLite<SetCharacterNameRequest> {
    private static readonly SetCharacterNameRequest defaultInstance = new SetCharacterNameRequest();
    public const int CmdFieldNumber = 312;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.SetCharacterNameRequest> Cmd;
    static SetCharacterNameRequest() {
      // Touching CommandRequests.Descriptor makes that class initialise statically before this
      // type.
      object.ReferenceEquals(global::Sh.ServerInteraction.CommandRequests.Descriptor, null);
    }

    private string name_;

    private SetCharacterNameRequest() {
    }

    public SetCharacterNameRequest(
        string name = null) {
      // The name is stored as given; null means the field is omitted when written.
      this.name_ = name;
    }

    public SetCharacterNameRequest(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1 with wire type 2; the length prefix tells ReadString how many bytes
          // to take.
          case 10: { input.ReadString(out name_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new SetCharacterNameRequest(input, extensionRegistry);
    }

    public static SetCharacterNameRequest DefaultInstance { get { return defaultInstance; } }
    public override SetCharacterNameRequest DefaultInstanceForType { get { return DefaultInstance; } }

    /// <summary>
    /// Returns null when the name was never set; this field has no Has property.
    /// </summary>
    public string Name { get { return name_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (name_ != null) { output.WriteString(1, name_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // A name of "Ann" adds 5: the tag, a length byte and three text bytes. Names over 127 UTF-8
      // bytes need a two-byte length.
      if (name_ != null) { size += pb::CodedOutputStream.ComputeStringSize(1, name_); }
      return size;
    }

    /// <summary>
    /// Fixed at 0, so equal requests always hash the same.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      SetCharacterNameRequest other = obj as SetCharacterNameRequest;
      if (other == null) return false;
      // object.Equals makes a null name equal only to another null name.
      if (!object.Equals(name_, other.name_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("name", name_ != null, name_, writer);
    }
  }
}

#endregion Designer generated code

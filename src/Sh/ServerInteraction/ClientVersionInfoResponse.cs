/*
 * Carries a single flag, update_in_store_available, as field 1 of a response tied to BaseResponse
 * through Cmd and field number 102. The flag is always written, so the encoded message is never
 * empty, and the stream constructor restores it from tag 8.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ClientVersionInfoResponse : pb::GeneratedMessageLite<ClientVersionInfoResponse> {
    private static readonly ClientVersionInfoResponse defaultInstance = new ClientVersionInfoResponse();
    public const int CmdFieldNumber = 102;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.ClientVersionInfoResponse> Cmd;
    static ClientVersionInfoResponse() {
      // Runs SystemResponses' static initialization; Cmd itself is never assigned in this class.
      object.ReferenceEquals(global::Sh.ServerInteraction.SystemResponses.Descriptor, null);
    }

    private bool updateInStoreAvailable_;

    /// <summary>
    /// Used only for defaultInstance, whose flag stays false, the same as this class's public
    /// constructor default.
    /// </summary>
    private ClientVersionInfoResponse() {
    }

    public ClientVersionInfoResponse(
        bool updateInStoreAvailable = false) {
      this.updateInStoreAvailable_ = updateInStoreAvailable;
    }

    public ClientVersionInfoResponse(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
            // Tags other than 8 are handed to ParseUnknownField instead of failing the parse.
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          // Any non-zero varint reads as true.
          case 8: { input.ReadBool(out updateInStoreAvailable_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ClientVersionInfoResponse(input, extensionRegistry);
    }

    public static ClientVersionInfoResponse DefaultInstance { get { return defaultInstance; } }
    public override ClientVersionInfoResponse DefaultInstanceForType { get { return DefaultInstance; } }

    public bool UpdateInStoreAvailable { get { return updateInStoreAvailable_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Written even when false: tag byte 8 plus one value byte, so SerializedSize is always 2.
      output.WriteBool(1, updateInStoreAvailable_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeBoolSize(1, updateInStoreAvailable_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ClientVersionInfoResponse other = obj as ClientVersionInfoResponse;
      if (other == null) return false;
      // Two responses are equal exactly when their flags match, because no other state is
      // compared.
      if (!updateInStoreAvailable_.Equals(other.updateInStoreAvailable_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Printed without a presence check, matching WriteTo, which also never leaves the flag out.
      PrintField("update_in_store_available", true, updateInStoreAvailable_, writer);
    }
  }
}

#endregion Designer generated code

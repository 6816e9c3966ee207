/*
 * Carries an optional version string as field 1 of a message tied to BaseRequest through Cmd and
 * field number 108. A null string means the field is absent: it is not written, not counted and
 * not printed, and Equals treats two nulls as equal.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ClientVersionInfoRequest : pb::GeneratedMessageLite<ClientVersionInfoRequest> {
    private static readonly ClientVersionInfoRequest defaultInstance = new ClientVersionInfoRequest();
    public const int CmdFieldNumber = 108;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.ClientVersionInfoRequest> Cmd;
    static ClientVersionInfoRequest() {
      // Only forces SystemRequests' static initialization; nothing in this class assigns Cmd.
      object.ReferenceEquals(global::Sh.ServerInteraction.SystemRequests.Descriptor, null);
    }

    private string version_;

    private ClientVersionInfoRequest() {
    }

    public ClientVersionInfoRequest(
        string version = null) {
      this.version_ = version;
    }

    public ClientVersionInfoRequest(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1 with length-delimited wire type ((1 << 3) | 2). If field 1 appears
          // twice, the later value overwrites the earlier one.
          case 10: { input.ReadString(out version_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ClientVersionInfoRequest(input, extensionRegistry);
    }

    public static ClientVersionInfoRequest DefaultInstance { get { return defaultInstance; } }
    public override ClientVersionInfoRequest DefaultInstanceForType { get { return DefaultInstance; } }

    public string Version { get { return version_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Skipping null keeps the output in step with CalcSerializedSize. A three-character ASCII
      // string takes 1 tag byte, 1 length byte and 3 data bytes, 5 in all.
      if (version_ != null) { output.WriteString(1, version_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      if (version_ != null) { size += pb::CodedOutputStream.ComputeStringSize(1, version_); }
      return size;
    }

    /// <summary>
    /// Every instance hashes to 0, which stays consistent with Equals because equal messages always
    /// share that hash.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ClientVersionInfoRequest other = obj as ClientVersionInfoRequest;
      if (other == null) return false;
      // object.Equals handles null on either side without throwing.
      if (!object.Equals(version_, other.version_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // The second argument tells PrintField whether the field is present.
      PrintField("version", version_ != null, version_, writer);
    }
  }
}

#endregion Designer generated code

/*
 * Wraps an advertising id string as the BaseRequest extension numbered 311. With a single optional
 * string, the whole encoded message is either empty, when the id is null, or one length-delimited
 * field 1.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SetAdvertisingIdRequest : pb::GeneratedMessageLite<SetAdvertisingIdRequest> {
    private static readonly SetAdvertisingIdRequest defaultInstance = new SetAdvertisingIdRequest();
    public const int CmdFieldNumber = 311;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.SetAdvertisingIdRequest> Cmd;
    static SetAdvertisingIdRequest() {
      // Reading CommandRequests.Descriptor forces that class's static initialization to run first.
      object.ReferenceEquals(global::Sh.ServerInteraction.CommandRequests.Descriptor, null);
    }

    /// <summary>
    /// Null in the default instance and whenever the stream carries no tag 10.
    /// </summary>
    private string advertisingId_;

    private SetAdvertisingIdRequest() {
    }

    public SetAdvertisingIdRequest(
        string advertisingId = null) {
      this.advertisingId_ = advertisingId;
    }

    public SetAdvertisingIdRequest(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1, length-delimited; a second occurrence replaces the first string.
          case 10: { input.ReadString(out advertisingId_); break; }
        }
      }
    }

    /// <summary>
    /// Builds a new instance straight from the stream; the receiver's own fields are not used.
    /// </summary>
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new SetAdvertisingIdRequest(input, extensionRegistry);
    }

    public static SetAdvertisingIdRequest DefaultInstance { get { return defaultInstance; } }
    public override SetAdvertisingIdRequest DefaultInstanceForType { get { return DefaultInstance; } }

    public string AdvertisingId { get { return advertisingId_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // A null id writes no bytes at all, while an empty id writes tag 10 and a zero length.
      if (advertisingId_ != null) { output.WriteString(1, advertisingId_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // An id of 36 ASCII characters adds 38: one tag byte, one length byte and 36 bytes of text.
      if (advertisingId_ != null) { size += pb::CodedOutputStream.ComputeStringSize(1, advertisingId_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      SetAdvertisingIdRequest other = obj as SetAdvertisingIdRequest;
      if (other == null) return false;
      // object.Equals treats two null ids as equal, but a null id and an empty one as different.
      if (!object.Equals(advertisingId_, other.advertisingId_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("advertising_id", advertisingId_ != null, advertisingId_, writer);
    }
  }
}

#endregion Designer generated code

/*
 * Carries one optional string, Token, as an immutable protocol-buffer lite message sent as
 * extension field 314 of BaseRequest. The parsing constructor fills token_ from the stream, and
 * Create hands that constructor to the library through DefaultInstance. WriteTo and
 * CalcSerializedSize must agree on skipping a null token, or the length prefix an enclosing
 * message writes for this one would be wrong.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SetPushNotificationTokenRequest : pb::GeneratedMessageLite<SetPushNotificationTokenRequest> {
    /// <summary>
    /// Built by the private constructor with token_ left null; it is the prototype the library
    /// calls Create on.
    /// </summary>
    private static readonly SetPushNotificationTokenRequest defaultInstance = new SetPushNotificationTokenRequest();
    public const int CmdFieldNumber = 314;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.SetPushNotificationTokenRequest> Cmd;
    static SetPushNotificationTokenRequest() {
      object.ReferenceEquals(global::Sh.ServerInteraction.CommandRequests.Descriptor, null);
    }

    private string token_;

    private SetPushNotificationTokenRequest() {
    }

    public SetPushNotificationTokenRequest(
        string token = null) {
      this.token_ = token;
    }

    public SetPushNotificationTokenRequest(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          // Unmatched tags land here: an end-group tag closes this message inside an enclosing
          // group, and anything else is skipped or kept by ParseUnknownField.
          default: {
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          case 10: { input.ReadString(out token_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new SetPushNotificationTokenRequest(input, extensionRegistry);
    }

    public static SetPushNotificationTokenRequest DefaultInstance { get { return defaultInstance; } }
    public override SetPushNotificationTokenRequest DefaultInstanceForType { get { return DefaultInstance; } }

    public string Token { get { return token_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // A null token writes nothing, so an empty message serializes to zero bytes; an empty string
      // is still written.
      if (token_ != null) { output.WriteString(1, token_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      if (token_ != null) { size += pb::CodedOutputStream.ComputeStringSize(1, token_); }
      return size;
    }

    /// <summary>
    /// Every instance hashes to 0, which stays consistent with Equals but puts all instances in one
    /// bucket of a hash table.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      SetPushNotificationTokenRequest other = obj as SetPushNotificationTokenRequest;
      if (other == null) return false;
      if (!object.Equals(token_, other.token_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("token", token_ != null, token_, writer);
    }
  }
}

#endregion Designer generated code

/*
 * Carries a single resource type as a message that rides inside a BaseRequest as extension field
 * 811, reached through Cmd. An instance can't be changed after construction: the value comes
 * either from the plain constructor or from the stream-parsing constructor. WriteTo,
 * CalcSerializedSize, Equals and PrintTo all read that one field. The resource type has no
 * presence flag, so it is written every time, even when it still holds the default MANA.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class RequestDonateRequest : pb::GeneratedMessageLite<RequestDonateRequest> {
    private static readonly RequestDonateRequest defaultInstance = new RequestDonateRequest();
    public const int CmdFieldNumber = 811;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.RequestDonateRequest> Cmd;
    static RequestDonateRequest() {
      // Reads a static field of Social only so that Social's type initialization has run before
      // this type is used; the result of the comparison is discarded.
      object.ReferenceEquals(global::Sh.ServerInteraction.Social.Descriptor, null);
    }

    private global::Sh.Settings.ResourceType resourceType_ = global::Sh.Settings.ResourceType.MANA;

    private RequestDonateRequest() {
    }

    public RequestDonateRequest(
        global::Sh.Settings.ResourceType resourceType = global::Sh.Settings.ResourceType.MANA) {
      this.resourceType_ = resourceType;
    }

    public RequestDonateRequest(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      // Reads tags until the stream ends. Tag 8 is field number 1 shifted left three bits with
      // wire type 0 (varint). A repeated tag 8 overwrites the earlier value, so the last one wins.
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag ends this message when it was read inside an enclosing group. Any
            // other tag that isn't recognised is passed to ParseUnknownField instead of failing
            // the parse.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          case 8: { input.ReadEnum(ref resourceType_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new RequestDonateRequest(input, extensionRegistry);
    }

    public static RequestDonateRequest DefaultInstance { get { return defaultInstance; } }
    public override RequestDonateRequest DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.Settings.ResourceType ResourceType { get { return resourceType_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteEnum(1, (int) resourceType_, resourceType_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeEnumSize(1, (int) resourceType_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      RequestDonateRequest other = obj as RequestDonateRequest;
      if (other == null) return false;
      if (!resourceType_.Equals(other.resourceType_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("resource_type", true, resourceType_, writer);
    }
  }
}

#endregion Designer generated code

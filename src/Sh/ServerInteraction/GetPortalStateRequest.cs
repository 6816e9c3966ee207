/*
 * Fieldless request registered as command 1301 on BaseRequest. GetPortalStateResponse uses the
 * same number on BaseResponse, and because extension numbers are scoped to the extended type, the
 * two do not collide. Parsing only skips unknown fields, WriteTo emits nothing, and the size is
 * always zero.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GetPortalStateRequest : pb::GeneratedMessageLite<GetPortalStateRequest> {
    private static readonly GetPortalStateRequest defaultInstance = new GetPortalStateRequest();
    public const int CmdFieldNumber = 1301;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.GetPortalStateRequest> Cmd;
    static GetPortalStateRequest() {
      object.ReferenceEquals(global::Sh.ServerInteraction.PortalCommandMessages.Descriptor, null);
    }


    /// <summary>
    /// Public because there is nothing to pass; every instance built here equals DefaultInstance.
    /// </summary>
    public GetPortalStateRequest() {
    }

    /// <summary>
    /// There is no field case, so every tag except zero and end-group goes to ParseUnknownField.
    /// </summary>
    public GetPortalStateRequest(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new GetPortalStateRequest(input, extensionRegistry);
    }

    public static GetPortalStateRequest DefaultInstance { get { return defaultInstance; } }
    public override GetPortalStateRequest DefaultInstanceForType { get { return DefaultInstance; } }


    /// <summary>
    /// Writes nothing, which matches the constant 0 from CalcSerializedSize.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      GetPortalStateRequest other = obj as GetPortalStateRequest;
      if (other == null) return false;
      // With no fields to compare, any two instances of this type are equal.
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
  }
}

#endregion Designer generated code

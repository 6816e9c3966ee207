/*
 * Request carrying one integer item id, sent inside a BaseRequest as the extension field described
 * by Cmd. The stream constructor reads it, WriteTo writes it back, and CalcSerializedSize counts
 * the same bytes WriteTo produces.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class OpenChestRequest : pb::GeneratedMessageLite<OpenChestRequest> {
    private static readonly OpenChestRequest defaultInstance = new OpenChestRequest();
    /// <summary>
    /// OpenChestResponse also uses 1001; the two do not clash because this one extends BaseRequest
    /// and that one extends BaseResponse.
    /// </summary>
    public const int CmdFieldNumber = 1001;
    /// <summary>
    /// Starts as null; once assigned and registered, a BaseRequest parses field 1001 into this
    /// type.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.OpenChestRequest> Cmd;
    /// <summary>
    /// Touching ChestCommands.Descriptor runs that type's static initializer first; the
    /// comparison's value is unused.
    /// </summary>
    static OpenChestRequest() {
      object.ReferenceEquals(global::Sh.ServerInteraction.ChestCommands.Descriptor, null);
    }

    private int itemId_;

    private OpenChestRequest() {
    }

    public OpenChestRequest(
        int itemId = 0) {
      this.itemId_ = itemId;
    }

    public OpenChestRequest(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      // Only tag 8 (field 1, varint) is read into itemId_; zero throws and an end-group tag ends
      // parsing without consuming more input.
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
          case 8: { input.ReadInt32(out itemId_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new OpenChestRequest(input, extensionRegistry);
    }

    public static OpenChestRequest DefaultInstance { get { return defaultInstance; } }
    public override OpenChestRequest DefaultInstanceForType { get { return DefaultInstance; } }

    public int ItemId { get { return itemId_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Written unconditionally, so even itemId_ = 0 costs two bytes on the wire.
      output.WriteInt32(1, itemId_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, itemId_);
      return size;
    }

    /// <summary>
    /// Constant hash for all instances, consistent with Equals for any item id.
    /// </summary>
    public override int GetHashCode() { return 0; }

    /// <summary>
    /// Requests with the same item id compare equal.
    /// </summary>
    public override bool Equals(object obj) {
      OpenChestRequest other = obj as OpenChestRequest;
      if (other == null) return false;
      if (!itemId_.Equals(other.itemId_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("item_id", true, itemId_, writer);
    }
  }
}

#endregion Designer generated code

/*
 * Request carrying one integer good id, sent inside a BaseRequest as the extension field described
 * by Cmd. It follows the same pattern as the other chest requests: the stream constructor reads
 * field 1, WriteTo writes it, and CalcSerializedSize counts the same bytes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class OpenPeriodicChestRequest : pb::GeneratedMessageLite<OpenPeriodicChestRequest> {
    private static readonly OpenPeriodicChestRequest defaultInstance = new OpenPeriodicChestRequest();
    /// <summary>
    /// Extension number under BaseRequest, distinct from 1001 and 1003, so a parser can tell this
    /// request from the other chest requests.
    /// </summary>
    public const int CmdFieldNumber = 1002;
    /// <summary>
    /// Starts as null; once assigned and added to an ExtensionRegistry, a BaseRequest reads field
    /// 1002 as this type.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.OpenPeriodicChestRequest> Cmd;
    /// <summary>
    /// Touching ChestCommands.Descriptor forces that type's static initializer to run before this
    /// type is used; the comparison is discarded.
    /// </summary>
    static OpenPeriodicChestRequest() {
      object.ReferenceEquals(global::Sh.ServerInteraction.ChestCommands.Descriptor, null);
    }

    private int goodId_;

    private OpenPeriodicChestRequest() {
    }

    public OpenPeriodicChestRequest(
        int goodId = 0) {
      this.goodId_ = goodId;
    }

    public OpenPeriodicChestRequest(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      // The loop runs until ReadTag reports end of input; tag 8 (field 1, varint) sets goodId_,
      // zero throws and an end-group tag returns.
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
          case 8: { input.ReadInt32(out goodId_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new OpenPeriodicChestRequest(input, extensionRegistry);
    }

    public static OpenPeriodicChestRequest DefaultInstance { get { return defaultInstance; } }
    public override OpenPeriodicChestRequest DefaultInstanceForType { get { return DefaultInstance; } }

    public int GoodId { get { return goodId_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Always written, so goodId_ = 0 still costs two bytes: one tag byte and one varint byte.
      output.WriteInt32(1, goodId_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, goodId_);
      return size;
    }

    /// <summary>
    /// The same hash for every instance keeps hashing consistent with Equals.
    /// </summary>
    public override int GetHashCode() { return 0; }

    /// <summary>
    /// Only the good id takes part in equality.
    /// </summary>
    public override bool Equals(object obj) {
      OpenPeriodicChestRequest other = obj as OpenPeriodicChestRequest;
      if (other == null) return false;
      if (!goodId_.Equals(other.goodId_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("good_id", true, goodId_, writer);
    }
  }
}

#endregion Designer generated code

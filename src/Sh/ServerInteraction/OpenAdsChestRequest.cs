/*
 * Request carrying a single integer good id, sent inside a BaseRequest as the extension field
 * described by Cmd. It is parsed from and written to the protobuf-lite wire format by hand, and
 * CalcSerializedSize must stay in step with WriteTo.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class OpenAdsChestRequest : pb::GeneratedMessageLite<OpenAdsChestRequest> {
    private static readonly OpenAdsChestRequest defaultInstance = new OpenAdsChestRequest();
    /// <summary>
    /// Extension number under BaseRequest; it differs from the 1001 and 1002 used by the other
    /// BaseRequest chest commands, so each request type has its own slot.
    /// </summary>
    public const int CmdFieldNumber = 1003;
    /// <summary>
    /// Starts as null; once assigned and added to an ExtensionRegistry, it lets a BaseRequest read
    /// field 1003 as this type.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.OpenAdsChestRequest> Cmd;
    /// <summary>
    /// Reading ChestCommands.Descriptor forces that type's static initializer to run before this
    /// type is first used; the result is discarded.
    /// </summary>
    static OpenAdsChestRequest() {
      object.ReferenceEquals(global::Sh.ServerInteraction.ChestCommands.Descriptor, null);
    }

    private int goodId_;

    private OpenAdsChestRequest() {
    }

    public OpenAdsChestRequest(
        int goodId = 0) {
      this.goodId_ = goodId;
    }

    public OpenAdsChestRequest(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        // Tag 8 is field 1 as a varint (1 * 8 + 0); a zero tag throws, an end-group tag returns
        // early, and anything else goes to ParseUnknownField.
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
      return new OpenAdsChestRequest(input, extensionRegistry);
    }

    public static OpenAdsChestRequest DefaultInstance { get { return defaultInstance; } }
    public override OpenAdsChestRequest DefaultInstanceForType { get { return DefaultInstance; } }

    public int GoodId { get { return goodId_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Written even when 0, so for goodId_ = 0 SerializedSize is 2: one tag byte plus one varint
      // byte.
      output.WriteInt32(1, goodId_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, goodId_);
      return size;
    }

    /// <summary>
    /// Constant 0 for every instance, which keeps equal requests on equal hash codes.
    /// </summary>
    public override int GetHashCode() { return 0; }

    /// <summary>
    /// Only goodId_ decides equality, so two requests with the same id compare equal.
    /// </summary>
    public override bool Equals(object obj) {
      OpenAdsChestRequest other = obj as OpenAdsChestRequest;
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

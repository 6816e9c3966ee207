/*
 * Request registered as command 352 on BaseRequest, carrying a festival id and a
 * FestivalContentType. The stream constructor reads both from the wire. WriteTo and
 * CalcSerializedSize always emit both, field 1 then field 2, even at their defaults. Equals and
 * PrintTo cover the same two fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GetFestivalContentStateRequest : pb::GeneratedMessageLite<GetFestivalContentStateRequest> {
    private static readonly GetFestivalContentStateRequest defaultInstance = new GetFestivalContentStateRequest();
    public const int CmdFieldNumber = 352;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.GetFestivalContentStateRequest> Cmd;
    static GetFestivalContentStateRequest() {
      // Touching FestivalRequests.Descriptor forces that class's static initialization before this
      // type is used.
      object.ReferenceEquals(global::Sh.ServerInteraction.FestivalRequests.Descriptor, null);
    }

    private int festivalId_;
    /// <summary>
    /// The initializer matters for the stream constructor: it chains to no other constructor, so a
    /// message without tag 16 keeps NONE.
    /// </summary>
    private global::Sh.Settings.FestivalContentType contentType_ = global::Sh.Settings.FestivalContentType.NONE;

    private GetFestivalContentStateRequest() {
    }

    public GetFestivalContentStateRequest(
        int festivalId = 0,
        global::Sh.Settings.FestivalContentType contentType = global::Sh.Settings.FestivalContentType.NONE) {
      this.festivalId_ = festivalId;
      this.contentType_ = contentType;
    }

    /// <summary>
    /// Reads tags until the input ends or an end-group tag appears; a field that occurs twice keeps
    /// the later value.
    /// </summary>
    public GetFestivalContentStateRequest(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 8: { input.ReadInt32(out festivalId_); break; }
          // Tag 16 is field 2 as a varint, decoded by ReadEnum straight into the enum field.
          case 16: { input.ReadEnum(ref contentType_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new GetFestivalContentStateRequest(input, extensionRegistry);
    }

    public static GetFestivalContentStateRequest DefaultInstance { get { return defaultInstance; } }
    public override GetFestivalContentStateRequest DefaultInstanceForType { get { return DefaultInstance; } }

    public int FestivalId { get { return festivalId_; } }
    public global::Sh.Settings.FestivalContentType ContentType { get { return contentType_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, festivalId_);
      // Both the numeric value and the enum are passed; the size calculation below uses only the
      // number.
      output.WriteEnum(2, (int) contentType_, contentType_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, festivalId_);
      // Example: festival id 7 adds 2 bytes (tag plus one-byte varint); the enum adds one tag byte
      // plus the varint length of its number.
      size += pb::CodedOutputStream.ComputeEnumSize(2, (int) contentType_);
      return size;
    }

    /// <summary>
    /// A constant hash stays consistent with Equals, but all instances share one hash bucket.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      GetFestivalContentStateRequest other = obj as GetFestivalContentStateRequest;
      if (other == null) return false;
      if (!festivalId_.Equals(other.festivalId_)) return false;
      // Two requests are equal only when both the festival and the content type match.
      if (!contentType_.Equals(other.contentType_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("festival_id", true, festivalId_, writer);
      // Both fields are flagged present, so they always print, even at 0 and NONE.
      PrintField("content_type", true, contentType_, writer);
    }
  }
}

#endregion Designer generated code

/*
 * Holds a response message with one optional TrophiesInfo message as field 1, read from and
 * written to the protocol buffer wire format. The stream constructor fills that field. WriteTo and
 * CalcSerializedSize emit or measure it only when it is non-null, and Equals and PrintTo read the
 * same single field. There are no setters, so the value stays whatever the constructor that built
 * the instance gave it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TrophyStateResponse : pb::GeneratedMessageLite<TrophyStateResponse> {
    private static readonly TrophyStateResponse defaultInstance = new TrophyStateResponse();
    /// <summary>
    /// Field number under which this message travels as an extension of BaseResponse. Cmd is
    /// declared for that pairing but is not assigned in this class.
    /// </summary>
    public const int CmdFieldNumber = 407;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.TrophyStateResponse> Cmd;
    static TrophyStateResponse() {
      // Reading CommandResponses.Descriptor makes that type's static initialization run before
      // this class is used; the comparison's result is thrown away.
      object.ReferenceEquals(global::Sh.ServerInteraction.CommandResponses.Descriptor, null);
    }

    private global::Sh.ServerInteraction.TrophiesInfo trophiesInfo_;

    private TrophyStateResponse() {
    }

    public TrophyStateResponse(
        global::Sh.ServerInteraction.TrophiesInfo trophiesInfo = null) {
      this.trophiesInfo_ = trophiesInfo;
    }

    public TrophyStateResponse(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      // A tag is the field number shifted left three bits plus the wire type. Tag 0 is never valid
      // and throws, an end-group tag ends this message, and any other unknown tag goes to
      // ParseUnknownField.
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
          // Tag 10 is field 1 with wire type 2 (length-delimited), parsed against
          // TrophiesInfo.DefaultInstance; a repeated occurrence replaces the earlier value.
          case 10: { trophiesInfo_ = input.ReadMessage(global::Sh.ServerInteraction.TrophiesInfo.DefaultInstance, extensionRegistry); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new TrophyStateResponse(input, extensionRegistry);
    }

    public static TrophyStateResponse DefaultInstance { get { return defaultInstance; } }
    public override TrophyStateResponse DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.ServerInteraction.TrophiesInfo TrophiesInfo { get { return trophiesInfo_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (trophiesInfo_ != null) { output.WriteMessage(1, trophiesInfo_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Example: a TrophiesInfo whose body is 4 bytes costs 1 tag byte, 1 length byte and 4 body
      // bytes, 6 in all; a null one adds nothing.
      if (trophiesInfo_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, trophiesInfo_); }
      return size;
    }

    /// <summary>
    /// A constant hash stays consistent with Equals whatever the field holds.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      TrophyStateResponse other = obj as TrophyStateResponse;
      if (other == null) return false;
      if (!object.Equals(trophiesInfo_, other.trophiesInfo_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("trophies_info", trophiesInfo_ != null, trophiesInfo_, writer);
    }
  }
}

#endregion Designer generated code

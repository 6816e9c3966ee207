/*
 * Protocol-buffer request to leave a clan, extension 807 of BaseRequest, carrying a single clan
 * id. Its wire layout is the same as the join request's, field 1 as an int32 varint, so on a
 * BaseRequest only the extension number tells the two apart.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class LeaveClanRequest : pb::GeneratedMessageLite<LeaveClanRequest> {
    private static readonly LeaveClanRequest defaultInstance = new LeaveClanRequest();
    public const int CmdFieldNumber = 807;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.LeaveClanRequest> Cmd;
    static LeaveClanRequest() {
      // Evaluated only so that Social is initialized first; the comparison result is dropped.
      object.ReferenceEquals(global::Sh.ServerInteraction.Social.Descriptor, null);
    }

    private int clanId_;

    /// <summary>
    /// Creates the default instance, with clan id 0.
    /// </summary>
    private LeaveClanRequest() {
    }

    public LeaveClanRequest(
        int clanId = 0) {
      this.clanId_ = clanId;
    }

    public LeaveClanRequest(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              // Returning here ends parsing at an end-group tag.
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          // Tag 8 is field 1 as a varint; repeated occurrences overwrite.
          case 8: { input.ReadInt32(out clanId_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new LeaveClanRequest(input, extensionRegistry);
    }

    public static LeaveClanRequest DefaultInstance { get { return defaultInstance; } }
    public override LeaveClanRequest DefaultInstanceForType { get { return DefaultInstance; } }

    public int ClanId { get { return clanId_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Always emitted; a negative id takes 10 value bytes plus the tag.
      output.WriteInt32(1, clanId_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Must size exactly what WriteTo writes: clan id 1 gives 2 bytes.
      size += pb::CodedOutputStream.ComputeInt32Size(1, clanId_);
      return size;
    }

    /// <summary>
    /// A constant hash, consistent with Equals.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      LeaveClanRequest other = obj as LeaveClanRequest;
      if (other == null) return false;
      // Equality depends only on the clan id.
      if (!clanId_.Equals(other.clanId_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("clan_id", true, clanId_, writer);
    }
  }
}

#endregion Designer generated code

/*
 * Carries one integer, a donor game id, as field 1 of a request that travels as an extension of
 * BaseRequest under field 803. The stream constructor reads it from varint tag 8. WriteTo always
 * writes it, and CalcSerializedSize counts the same bytes, so these three must change together.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TakeFriendGiftRequest : pb::GeneratedMessageLite<TakeFriendGiftRequest> {
    private static readonly TakeFriendGiftRequest defaultInstance = new TakeFriendGiftRequest();
    public const int CmdFieldNumber = 803;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.TakeFriendGiftRequest> Cmd;
    static TakeFriendGiftRequest() {
      // Reading this static field makes Social run its type initializer before this class is used.
      object.ReferenceEquals(global::Sh.ServerInteraction.Social.Descriptor, null);
    }

    private int donorGameId_;

    private TakeFriendGiftRequest() {
    }

    public TakeFriendGiftRequest(
        int donorGameId = 0) {
      this.donorGameId_ = donorGameId;
    }

    public TakeFriendGiftRequest(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 8 is field 1 as a varint, and a later occurrence overwrites an earlier one.
          case 8: { input.ReadInt32(out donorGameId_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new TakeFriendGiftRequest(input, extensionRegistry);
    }

    public static TakeFriendGiftRequest DefaultInstance { get { return defaultInstance; } }
    public override TakeFriendGiftRequest DefaultInstanceForType { get { return DefaultInstance; } }

    public int DonorGameId { get { return donorGameId_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // The id is written even when it is 0, so the output is never empty.
      output.WriteInt32(1, donorGameId_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // One tag byte plus the varint: an id of 5 gives 2 bytes, an id of 200 gives 3, and a
      // negative id gives 11.
      size += pb::CodedOutputStream.ComputeInt32Size(1, donorGameId_);
      return size;
    }

    /// <summary>
    /// Every instance hashes to 0, which stays consistent with Equals.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      TakeFriendGiftRequest other = obj as TakeFriendGiftRequest;
      if (other == null) return false;
      // Two requests are equal exactly when their donor ids match.
      if (!donorGameId_.Equals(other.donorGameId_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("donor_game_id", true, donorGameId_, writer);
    }
  }
}

#endregion Designer generated code

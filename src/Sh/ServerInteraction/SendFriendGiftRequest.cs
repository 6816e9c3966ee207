/*
 * Encodes a friend gift request, a game id, an account type enum and a social id string, as the
 * BaseRequest extension numbered 802. Parsing loops over tags and stores fields 1 to 3, handing
 * any other tag to ParseUnknownField. Writing emits the fields in ascending order: the int and the
 * enum always, the string only when non-null. CalcSerializedSize mirrors that rule.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SendFriendGiftRequest : pb::GeneratedMessageLite<SendFriendGiftRequest> {
    private static readonly SendFriendGiftRequest defaultInstance = new SendFriendGiftRequest();
    public const int CmdFieldNumber = 802;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.SendFriendGiftRequest> Cmd;
    static SendFriendGiftRequest() {
      // Reading Social.Descriptor makes the Social class initialise statically before this one is
      // used.
      object.ReferenceEquals(global::Sh.ServerInteraction.Social.Descriptor, null);
    }

    private int gameId_;
    /// <summary>
    /// Starts at WINDOWS, which is what the default instance holds and what a parsed request keeps
    /// when tag 16 is missing.
    /// </summary>
    private global::Sh.ServerInteraction.AccountType accountType_ = global::Sh.ServerInteraction.AccountType.WINDOWS;
    private string socialId_;

    private SendFriendGiftRequest() {
    }

    public SendFriendGiftRequest(
        int gameId = 0,
        global::Sh.ServerInteraction.AccountType accountType = global::Sh.ServerInteraction.AccountType.WINDOWS,
        string socialId = null) {
      this.gameId_ = gameId;
      this.accountType_ = accountType;
      this.socialId_ = socialId;
    }

    public SendFriendGiftRequest(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      // The loop stops when ReadTag finds no further tag or when an end-group tag arrives.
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
          case 8: { input.ReadInt32(out gameId_); break; }
          case 16: { input.ReadEnum(ref accountType_); break; }
          // Tags 8, 16 and 26 decode as field 1 varint, field 2 varint and field 3
          // length-delimited.
          case 26: { input.ReadString(out socialId_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new SendFriendGiftRequest(input, extensionRegistry);
    }

    public static SendFriendGiftRequest DefaultInstance { get { return defaultInstance; } }
    public override SendFriendGiftRequest DefaultInstanceForType { get { return DefaultInstance; } }

    public int GameId { get { return gameId_; } }
    public global::Sh.ServerInteraction.AccountType AccountType { get { return accountType_; } }
    public string SocialId { get { return socialId_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, gameId_);
      output.WriteEnum(2, (int) accountType_, accountType_);
      // A null social id emits nothing, while an empty one emits tag 26 and a zero length, so the
      // two stay distinct after a round trip.
      if (socialId_ != null) { output.WriteString(3, socialId_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, gameId_);
      size += pb::CodedOutputStream.ComputeEnumSize(2, (int) accountType_);
      // A social id of "ab" adds 4: one tag byte, one length byte and two bytes of text.
      if (socialId_ != null) { size += pb::CodedOutputStream.ComputeStringSize(3, socialId_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      SendFriendGiftRequest other = obj as SendFriendGiftRequest;
      if (other == null) return false;
      if (!gameId_.Equals(other.gameId_)) return false;
      if (!accountType_.Equals(other.accountType_)) return false;
      // object.Equals makes a null social id and an empty one unequal.
      if (!object.Equals(socialId_, other.socialId_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("game_id", true, gameId_, writer);
      PrintField("account_type", true, accountType_, writer);
      PrintField("social_id", socialId_ != null, socialId_, writer);
    }
  }
}

#endregion Designer generated code

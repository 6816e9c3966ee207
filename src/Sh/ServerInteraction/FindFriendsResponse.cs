/*
 * Returns found friends as an ordered list of SocialFriend messages and is attached to
 * BaseResponse as extension field 801 through Cmd. The outer message has one repeated field 1.
 * Each SocialFriend pairs an AccountType with an optional social id string and an optional
 * CharacterWithClanInfo. Parsing the outer message builds each list item through SocialFriend's
 * stream constructor and passes the same registry down. In both classes, writing, size counting,
 * equality and printing treat a null string or message as absent.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class FindFriendsResponse : pb::GeneratedMessageLite<FindFriendsResponse> {
    private static readonly FindFriendsResponse defaultInstance = new FindFriendsResponse();
    /// <summary>
    /// This matches FindFriendsRequest.CmdFieldNumber, but the container here is BaseResponse, not
    /// BaseRequest.
    /// </summary>
    public const int CmdFieldNumber = 801;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.FindFriendsResponse> Cmd;
    static FindFriendsResponse() {
      object.ReferenceEquals(global::Sh.ServerInteraction.Social.Descriptor, null);
    }

    /// <summary>
    /// Never null after any constructor; an absent list or a null argument becomes the cached
    /// collection.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.ServerInteraction.FindFriendsResponse.Types.SocialFriend> friends_;

    private FindFriendsResponse() {
      friends_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.FindFriendsResponse.Types.SocialFriend>();
    }

    public FindFriendsResponse(
        scg::IList<global::Sh.ServerInteraction.FindFriendsResponse.Types.SocialFriend> friends = null) {
      // Wraps the caller's list, so later changes to that list appear in this message.
      this.friends_ = friends == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.FindFriendsResponse.Types.SocialFriend>() : new sco::ReadOnlyCollection<global::Sh.ServerInteraction.FindFriendsResponse.Types.SocialFriend>(friends);
    }

    public FindFriendsResponse(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1, length-delimited, and each friend is built from
          // SocialFriend.DefaultInstance with the same registry.
          case 10: { friends_ = input.ReadMessageArray<global::Sh.ServerInteraction.FindFriendsResponse.Types.SocialFriend>(tag, global::Sh.ServerInteraction.FindFriendsResponse.Types.SocialFriend.DefaultInstance, extensionRegistry); break; }
        }
      }
      if (friends_ == null) {
        friends_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.FindFriendsResponse.Types.SocialFriend>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new FindFriendsResponse(input, extensionRegistry);
    }

    public static FindFriendsResponse DefaultInstance { get { return defaultInstance; } }
    public override FindFriendsResponse DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class SocialFriend : pb::GeneratedMessageLite<SocialFriend> {
        private static readonly SocialFriend defaultInstance = new SocialFriend();
        static SocialFriend() {
          object.ReferenceEquals(global::Sh.ServerInteraction.Social.Descriptor, null);
        }

        /// <summary>
        /// WINDOWS stays in place when field 1 is absent from the input.
        /// </summary>
        private global::Sh.ServerInteraction.AccountType accountType_ = global::Sh.ServerInteraction.AccountType.WINDOWS;
        private string socialId_;
        private global::Sh.ServerInteraction.CharacterWithClanInfo friendInfo_;

        private SocialFriend() {
        }

        public SocialFriend(
            global::Sh.ServerInteraction.AccountType accountType = global::Sh.ServerInteraction.AccountType.WINDOWS,
            string socialId = null,
            global::Sh.ServerInteraction.CharacterWithClanInfo friendInfo = null) {
          this.accountType_ = accountType;
          this.socialId_ = socialId;
          this.friendInfo_ = friendInfo;
        }

        public SocialFriend(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              // Tags 8, 18 and 26 are fields 1, 2 and 3: a varint enum, a length-delimited string
              // and a length-delimited nested message.
              case 8: { input.ReadEnum(ref accountType_); break; }
              case 18: { input.ReadString(out socialId_); break; }
              // The nested CharacterWithClanInfo is parsed against its DefaultInstance with this
              // registry, so any extensions on it can resolve.
              case 26: { friendInfo_ = input.ReadMessage(global::Sh.ServerInteraction.CharacterWithClanInfo.DefaultInstance, extensionRegistry); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new SocialFriend(input, extensionRegistry);
        }

        public static SocialFriend DefaultInstance { get { return defaultInstance; } }
        public override SocialFriend DefaultInstanceForType { get { return DefaultInstance; } }

        public global::Sh.ServerInteraction.AccountType AccountType { get { return accountType_; } }
        public string SocialId { get { return socialId_; } }
        public global::Sh.ServerInteraction.CharacterWithClanInfo FriendInfo { get { return friendInfo_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          // The enum is always written, and the id and info only when they are non-null, so a
          // SocialFriend built with defaults writes field 1 alone.
          output.WriteEnum(1, (int) accountType_, accountType_);
          if (socialId_ != null) { output.WriteString(2, socialId_); }
          if (friendInfo_ != null) { output.WriteMessage(3, friendInfo_); }
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeEnumSize(1, (int) accountType_);
          // These null checks mirror WriteTo: an id "x" adds 1 + 1 + 1 = 3 bytes, and an absent id
          // adds nothing.
          if (socialId_ != null) { size += pb::CodedOutputStream.ComputeStringSize(2, socialId_); }
          if (friendInfo_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(3, friendInfo_); }
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          SocialFriend other = obj as SocialFriend;
          if (other == null) return false;
          if (!accountType_.Equals(other.accountType_)) return false;
          // object.Equals treats two nulls as equal and compares strings by value, so two friends
          // without ids can still match.
          if (!object.Equals(socialId_, other.socialId_)) return false;
          if (!object.Equals(friendInfo_, other.friendInfo_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("account_type", true, accountType_, writer);
          // Optional fields are printed only when set, while the account type is always printed.
          PrintField("social_id", socialId_ != null, socialId_, writer);
          PrintField("friend_info", friendInfo_ != null, friendInfo_, writer);
        }
      }

    }
    #endregion

    /// <summary>
    /// True when no friend was given or parsed; friends_ is never null here.
    /// </summary>
    public bool FriendsNullOrEmpty { get { return friends_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.ServerInteraction.FindFriendsResponse.Types.SocialFriend> FriendsList { get { return friends_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Field 1 is left out when there are no friends, and the parser then restores the cached
      // collection.
      if (friends_.Count > 0) { output.WriteMessageArray(1, friends_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Each friend is counted as a length-delimited field 1: its tag, its length prefix and the
      // friend's own serialized size.
      foreach (global::Sh.ServerInteraction.FindFriendsResponse.Types.SocialFriend element in friends_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      FindFriendsResponse other = obj as FindFriendsResponse;
      if (other == null) return false;
      if (friends_.Count != other.friends_.Count) return false;
      // Order matters, because friends are compared pairwise by index using SocialFriend.Equals.
      for (int ix = 0; ix < friends_.Count; ix++) { if (!object.Equals(friends_[ix], other.friends_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("friends", friends_, writer);
    }
  }
}

#endregion Designer generated code

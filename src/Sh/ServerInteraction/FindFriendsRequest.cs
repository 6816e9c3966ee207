/*
 * Asks for friends by a list of social id strings under a single AccountType, and is attached to
 * BaseRequest as extension field 801 through Cmd. Its static constructor reads Social.Descriptor,
 * in the same way the festival messages read FestivalRequests.Descriptor. The parser fills
 * accountType_ from field 1 and socialIds_ from field 2, and keeps WINDOWS as the account type
 * when field 1 is missing. The list is never null after construction and is written only when it
 * has items, while the account type is always written.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class FindFriendsRequest : pb::GeneratedMessageLite<FindFriendsRequest> {
    private static readonly FindFriendsRequest defaultInstance = new FindFriendsRequest();
    /// <summary>
    /// FindFriendsResponse uses the same number 801, but it extends BaseResponse rather than
    /// BaseRequest, so the two do not collide.
    /// </summary>
    public const int CmdFieldNumber = 801;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.FindFriendsRequest> Cmd;
    static FindFriendsRequest() {
      object.ReferenceEquals(global::Sh.ServerInteraction.Social.Descriptor, null);
    }

    /// <summary>
    /// WINDOWS is the default both here and in the public constructor.
    /// </summary>
    private global::Sh.ServerInteraction.AccountType accountType_ = global::Sh.ServerInteraction.AccountType.WINDOWS;
    private sco::ReadOnlyCollection<string> socialIds_;

    private FindFriendsRequest() {
      socialIds_ = pb::ReadOnlyCollectionsCache.Get<string>();
    }

    public FindFriendsRequest(
        global::Sh.ServerInteraction.AccountType accountType = global::Sh.ServerInteraction.AccountType.WINDOWS,
        scg::IList<string> socialIds = null) {
      this.accountType_ = accountType;
      // The caller's list is wrapped, not copied, and null selects the cached collection.
      this.socialIds_ = socialIds == null ? pb::ReadOnlyCollectionsCache.Get<string>() : new sco::ReadOnlyCollection<string>(socialIds);
    }

    public FindFriendsRequest(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 8 is field 1 as a varint, and tag 18 is field 2, length-delimited, read as
          // strings.
          case 8: { input.ReadEnum(ref accountType_); break; }
          case 18: { socialIds_ = input.ReadStringArray(tag); break; }
        }
      }
      // Input without field 2 leaves the list null, so the cached collection is put in its place.
      if (socialIds_ == null) {
        socialIds_ = pb::ReadOnlyCollectionsCache.Get<string>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new FindFriendsRequest(input, extensionRegistry);
    }

    public static FindFriendsRequest DefaultInstance { get { return defaultInstance; } }
    public override FindFriendsRequest DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.ServerInteraction.AccountType AccountType { get { return accountType_; } }
    public bool SocialIdsNullOrEmpty { get { return socialIds_.Count == 0; } }
    public sco::ReadOnlyCollection<string> SocialIdsList { get { return socialIds_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // The account type is written even at its WINDOWS default, which matches the size counted in
      // CalcSerializedSize.
      output.WriteEnum(1, (int) accountType_, accountType_);
      if (socialIds_.Count > 0) { output.WriteStringArray(2, socialIds_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeEnumSize(1, (int) accountType_);
      // Each id is counted as its own tag plus a length prefix plus its UTF-8 bytes, so "ab" costs
      // 1 + 1 + 2 = 4 bytes.
      foreach (string element in socialIds_) { size += pb::CodedOutputStream.ComputeStringSize(2, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      FindFriendsRequest other = obj as FindFriendsRequest;
      if (other == null) return false;
      if (!accountType_.Equals(other.accountType_)) return false;
      if (socialIds_.Count != other.socialIds_.Count) return false;
      // Ids are compared in order with ordinal string equality, so ids that differ only in case,
      // or the same ids in another order, make the requests unequal.
      for (int ix = 0; ix < socialIds_.Count; ix++) { if (!object.Equals(socialIds_[ix], other.socialIds_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("account_type", true, accountType_, writer);
      PrintField("social_ids", socialIds_, writer);
    }
  }
}

#endregion Designer generated code

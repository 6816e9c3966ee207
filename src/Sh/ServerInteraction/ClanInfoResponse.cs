/*
 * Carries the answer about a clan: the ClanInfo summary, the member list, a clan war id, an events
 * view and the clan war map points, registered as extension 805 of BaseResponse. Both lists are
 * held as read-only collections and fall back to the shared empty collection from
 * ReadOnlyCollectionsCache when no list is supplied, so the getters and the size code can use
 * Count without null checks. Unlike ClanInfo, every field here is optional on the wire: messages
 * are absent when null, lists when empty, and the war id when zero.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ClanInfoResponse : pb::GeneratedMessageLite<ClanInfoResponse> {
    private static readonly ClanInfoResponse defaultInstance = new ClanInfoResponse();
    public const int CmdFieldNumber = 805;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.ClanInfoResponse> Cmd;
    static ClanInfoResponse() {
      object.ReferenceEquals(global::Sh.ServerInteraction.Social.Descriptor, null);
    }

    private global::Sh.ServerInteraction.ClanInfo clanInfo_;
    private sco::ReadOnlyCollection<global::Sh.ServerInteraction.ClanMemberEntry> members_;
    private int clanWarId_;
    private global::Sh.ServerInteraction.ClanEventsView events_;
    private sco::ReadOnlyCollection<global::Sh.ServerInteraction.ClanWarPoint> clanWarPoints_;

    /// <summary>
    /// The prototype starts with the cached empty lists, so DefaultInstance.MembersList and
    /// ClanWarPointsList return collections rather than null.
    /// </summary>
    private ClanInfoResponse() {
      members_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.ClanMemberEntry>();
      clanWarPoints_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.ClanWarPoint>();
    }

    /// <summary>
    /// A caller's list is wrapped in a ReadOnlyCollection, not copied, so later changes to that
    /// list show through this message.
    /// </summary>
    public ClanInfoResponse(
        global::Sh.ServerInteraction.ClanInfo clanInfo = null,
        scg::IList<global::Sh.ServerInteraction.ClanMemberEntry> members = null,
        int clanWarId = 0,
        global::Sh.ServerInteraction.ClanEventsView events = null,
        scg::IList<global::Sh.ServerInteraction.ClanWarPoint> clanWarPoints = null) {
      this.clanInfo_ = clanInfo;
      this.members_ = members == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.ClanMemberEntry>() : new sco::ReadOnlyCollection<global::Sh.ServerInteraction.ClanMemberEntry>(members);
      this.clanWarId_ = clanWarId;
      this.events_ = events;
      this.clanWarPoints_ = clanWarPoints == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.ClanWarPoint>() : new sco::ReadOnlyCollection<global::Sh.ServerInteraction.ClanWarPoint>(clanWarPoints);
    }

    /// <summary>
    /// Tag 10 is field 1, length-delimited (1 &lt;&lt; 3 | 2). Tags 18 and 42 are the repeated
    /// fields 2 and 5, read by ReadMessageArray starting from the tag just seen.
    /// </summary>
    public ClanInfoResponse(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 10: { clanInfo_ = input.ReadMessage(global::Sh.ServerInteraction.ClanInfo.DefaultInstance, extensionRegistry); break; }
          case 18: { members_ = input.ReadMessageArray<global::Sh.ServerInteraction.ClanMemberEntry>(tag, global::Sh.ServerInteraction.ClanMemberEntry.DefaultInstance, extensionRegistry); break; }
          case 24: { input.ReadInt32(out clanWarId_); break; }
          case 34: { events_ = input.ReadMessage(global::Sh.ServerInteraction.ClanEventsView.DefaultInstance, extensionRegistry); break; }
          case 42: { clanWarPoints_ = input.ReadMessageArray<global::Sh.ServerInteraction.ClanWarPoint>(tag, global::Sh.ServerInteraction.ClanWarPoint.DefaultInstance, extensionRegistry); break; }
        }
      }
      // The lists get no value before the loop, so a response with no field 2 or 5 would leave
      // them null; these checks substitute the cached empty collections.
      if (members_ == null) {
        members_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.ClanMemberEntry>();
      }
      if (clanWarPoints_ == null) {
        clanWarPoints_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.ClanWarPoint>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ClanInfoResponse(input, extensionRegistry);
    }

    public static ClanInfoResponse DefaultInstance { get { return defaultInstance; } }
    public override ClanInfoResponse DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.ServerInteraction.ClanInfo ClanInfo { get { return clanInfo_; } }
    /// <summary>
    /// Takes Count directly, which works only because the constructors leave members_ holding a
    /// collection.
    /// </summary>
    public bool MembersNullOrEmpty { get { return members_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.ServerInteraction.ClanMemberEntry> MembersList { get { return members_; } }
    public int ClanWarId { get { return clanWarId_; } }
    public bool HasEvents { get { return events_ != null; } }
    public global::Sh.ServerInteraction.ClanEventsView Events { get { return events_; } }
    /// <summary>The points of the map of the clan war the clan takes part in.</summary>
    public sco::ReadOnlyCollection<global::Sh.ServerInteraction.ClanWarPoint> ClanWarPointsList { get { return clanWarPoints_; } }

    /// <summary>
    /// A clanWarId_ of 0 is not written, and decoding leaves it at 0 when it is absent, so 0 and
    /// absent cannot be told apart.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (clanInfo_ != null) { output.WriteMessage(1, clanInfo_); }
      if (members_.Count > 0) { output.WriteMessageArray(2, members_); }
      if (clanWarId_ != 0) { output.WriteInt32(3, clanWarId_); }
      if (events_ != null) { output.WriteMessage(4, events_); }
      if (clanWarPoints_.Count > 0) { output.WriteMessageArray(5, clanWarPoints_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Each list element is sized with its own field number, matching one tag per element from
    /// WriteMessageArray. For example, two members with 10-byte bodies add 2 × (1 tag + 1 length +
    /// 10) = 24 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      if (clanInfo_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, clanInfo_); }
      foreach (global::Sh.ServerInteraction.ClanMemberEntry element in members_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
      if (clanWarId_ != 0) { size += pb::CodedOutputStream.ComputeInt32Size(3, clanWarId_); }
      if (events_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(4, events_); }
      foreach (global::Sh.ServerInteraction.ClanWarPoint element in clanWarPoints_) { size += pb::CodedOutputStream.ComputeMessageSize(5, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    /// <summary>
    /// Member lists must match in length and in order, element by element; the same members in a
    /// different order make the responses unequal.
    /// </summary>
    public override bool Equals(object obj) {
      ClanInfoResponse other = obj as ClanInfoResponse;
      if (other == null) return false;
      if (!object.Equals(clanInfo_, other.clanInfo_)) return false;
      if (members_.Count != other.members_.Count) return false;
      for (int ix = 0; ix < members_.Count; ix++) { if (!object.Equals(members_[ix], other.members_[ix])) return false; }
      if (clanWarId_ != other.clanWarId_) return false;
      if (!object.Equals(events_, other.events_)) return false;
      return true;
    }

    /// <summary>
    /// Lists go through a separate PrintField overload that takes no presence flag.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("clan_info", clanInfo_ != null, clanInfo_, writer);
      PrintField("members", members_, writer);
      PrintField("clan_war_id", clanWarId_ != 0, clanWarId_, writer);
      PrintField("events", events_ != null, events_, writer);
      PrintField("clan_war_points", clanWarPoints_, writer);
    }
  }
}

#endregion Designer generated code

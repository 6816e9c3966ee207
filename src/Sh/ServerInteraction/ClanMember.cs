/*
 * Records a clan membership as a clan id, a role and a join time. All three are always written, so
 * defaults such as NO_ROLE or 0 still travel on the wire. Unlike the request and response classes,
 * it has no static constructor and no extension field. Parsing starts from the field initializers,
 * so a message that lacks field 2 decodes with NO_ROLE.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ClanMember : pb::GeneratedMessageLite<ClanMember> {
    private static readonly ClanMember defaultInstance = new ClanMember();

    private int clanId_;
    /// <summary>
    /// The initializer gives the parsing constructor the same NO_ROLE default that the
    /// named-argument constructor uses.
    /// </summary>
    private global::Welrevel.ServerInteraction.ClanMemberRole role_ = global::Welrevel.ServerInteraction.ClanMemberRole.NO_ROLE;
    private int joinTime_;

    private ClanMember() {
    }

    public ClanMember(
        int clanId = 0,
        global::Welrevel.ServerInteraction.ClanMemberRole role = global::Welrevel.ServerInteraction.ClanMemberRole.NO_ROLE,
        int joinTime = 0) {
      this.clanId_ = clanId;
      this.role_ = role;
      this.joinTime_ = joinTime;
    }

    /// <summary>
    /// Tags 8, 16 and 24 are fields 1, 2 and 3 as varints. When a tag is missing, its field keeps
    /// the initial value, because the matching read never runs.
    /// </summary>
    public ClanMember(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 8: { input.ReadInt32(out clanId_); break; }
          case 16: { input.ReadEnum(ref role_); break; }
          case 24: { input.ReadInt32(out joinTime_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ClanMember(input, extensionRegistry);
    }

    public static ClanMember DefaultInstance { get { return defaultInstance; } }
    public override ClanMember DefaultInstanceForType { get { return DefaultInstance; } }

    public int ClanId { get { return clanId_; } }
    public global::Welrevel.ServerInteraction.ClanMemberRole Role { get { return role_; } }
    public int JoinTime { get { return joinTime_; } }

    /// <summary>
    /// Writes the role as its integer value under field 2, between the clan id and the join time.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, clanId_);
      output.WriteEnum(2, (int) role_, role_);
      output.WriteInt32(3, joinTime_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Counts all three fields. For example, a join time of 1,000,000 takes one tag byte and three
    /// varint bytes, because it needs 20 bits.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, clanId_);
      size += pb::CodedOutputStream.ComputeEnumSize(2, (int) role_);
      size += pb::CodedOutputStream.ComputeInt32Size(3, joinTime_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    /// <summary>
    /// Compares all three fields directly, since none of them has a presence flag.
    /// </summary>
    public override bool Equals(object obj) {
      ClanMember other = obj as ClanMember;
      if (other == null) return false;
      if (!clanId_.Equals(other.clanId_)) return false;
      if (!role_.Equals(other.role_)) return false;
      if (!joinTime_.Equals(other.joinTime_)) return false;
      return true;
    }

    /// <summary>
    /// Prints every field, because each presence argument is true.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("clan_id", true, clanId_, writer);
      PrintField("role", true, role_, writer);
      PrintField("join_time", true, joinTime_, writer);
    }
  }
}

#endregion Designer generated code
